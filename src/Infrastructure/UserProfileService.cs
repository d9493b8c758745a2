/*
 * Stores profiles in memory by id and finds the current user's profile through the session's user
 * id. Similar profiles are the others that share the viewed profile's country.
 */
using GlobalPenFriends.Application.Interfaces;
using GlobalPenFriends.Core.Application.DTOs;

namespace GlobalPenFriends.Infrastructure;

public class UserProfileService(ISessionManager session) : IUserProfileService
{
    private readonly Dictionary<string, UserProfileViewDto> profiles = [];

    public async Task<UserProfileViewDto?> GetCurrentUserProfileAsync() =>
        await session.GetUserIdAsync() is string id ? await GetUserProfileAsync(id) : null;

    public async Task<UserProfileViewDto?> GetUserProfileAsync(string profileId) =>
        profiles.GetValueOrDefault(profileId);

    /// <summary>
    /// Saving with an id that is already stored replaces that entry.
    /// </summary>
    public async Task SaveProfileAsync(UserProfileViewDto profile) => profiles[profile.Id] = profile;

    /// <summary>
    /// An unknown id gives an empty list, and the viewed profile is left out of its own matches.
    /// </summary>
    public async Task<List<SimilarProfileDto>> GetSimilarProfilesAsync(string profileId) =>
        profiles.TryGetValue(profileId, out var viewed)
            ? [.. profiles.Values.Where(p => p.Country == viewed.Country && p.Id != profileId)
                .Select(p => new SimilarProfileDto(p.Id, p.DisplayName))]
            : [];
}
