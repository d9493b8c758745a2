/*
 * Declares the asynchronous contract for the signed-in session: token, user ID and email are set
 * together, later read back, checked for validity or expiry, and cleared.
 */
using System;
using System.Threading.Tasks;

namespace GlobalPenFriends.Application.Interfaces;

public interface ISessionManager
{
    Task<bool> IsSessionValidAsync();
    Task<string?> GetTokenAsync();
    Task<string?> GetUserIdAsync();
    
    Task SetSessionAsync(string token, string userId, string email);
    Task ClearSessionAsync();

    Task<bool> IsTokenExpiredAsync();
    Task UpdateLastActivityAsync();
    /// <summary>
    /// The nullable result means callers must handle a missing time.
    /// </summary>
    Task<DateTime?> GetLastActivityAsync();
    
    Task<bool> IsProfileCompleteAsync();
    /// <summary>
    /// Takes only a display name, and no separate method sets the profile-complete flag.
    /// </summary>
    Task SetProfileCompleteAsync(string displayName);
    Task<string?> GetDisplayNameAsync();
    Task<DateTime?> GetJoinDateAsync();
    Task SetJoinDateAsync(DateTime joinDate);
}
