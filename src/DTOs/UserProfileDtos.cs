/*
 * Records for showing a user profile and listing similar profiles.
 */
namespace GlobalPenFriends.Core.Application.DTOs;

public record UserProfileViewDto(string Id, string DisplayName, string Country);
public record SimilarProfileDto(string ProfileId, string DisplayName);
