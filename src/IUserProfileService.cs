/*
 * Declares the asynchronous contract for loading the current or another user's profile, saving
 * one, and listing profiles similar to a given ID.
 */
using GlobalPenFriends.Core.Application.DTOs;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GlobalPenFriends.Application.Interfaces;

public interface IUserProfileService
{
    Task<UserProfileViewDto?> GetCurrentUserProfileAsync();
    Task<UserProfileViewDto?> GetUserProfileAsync(string profileId);
    /// <summary>
    /// Returns a plain Task, so no success value comes back to the caller.
    /// </summary>
    Task SaveProfileAsync(UserProfileViewDto profile);
    Task<List<SimilarProfileDto>> GetSimilarProfilesAsync(string profileId);
}
