/*
 * Holds one user's session in memory: a token and user id set at sign-in, a last-activity time
 * used for expiry, and profile fields (display name, join date) set on their own. Sign-in stamps
 * the activity time, and clearing resets every field at once. Validity and expiry are separate
 * checks.
 */
using GlobalPenFriends.Application.Interfaces;

namespace GlobalPenFriends.Infrastructure;

/// <summary>
/// In-memory session; the token counts as expired when no activity falls within the timeout.
/// </summary>
public class SessionManager(TimeSpan timeout) : ISessionManager
{
    private string? token, userId, displayName;
    private DateTime? lastActivity, joinDate;

    public async Task<bool> IsSessionValidAsync() => token != null && userId != null;
    public async Task<string?> GetTokenAsync() => token;
    public async Task<string?> GetUserIdAsync() => userId;

    public async Task SetSessionAsync(string token, string userId, string email)
    {
        (this.token, this.userId) = (token, userId);
        lastActivity = DateTime.UtcNow;
    }

    public async Task ClearSessionAsync() =>
        (token, userId, displayName, lastActivity, joinDate) = (null, null, null, null, null);

    /// <summary>
    /// If no activity was ever recorded, the subtraction gives null, the comparison gives false,
    /// and the token reads as expired. With a zero timeout any elapsed time, even none, counts as
    /// expired.
    /// </summary>
    public async Task<bool> IsTokenExpiredAsync() => !(DateTime.UtcNow - lastActivity < timeout);
    public async Task UpdateLastActivityAsync() => lastActivity = DateTime.UtcNow;
    public async Task<DateTime?> GetLastActivityAsync() => lastActivity;

    /// <summary>
    /// The profile counts as complete only once a display name has been set.
    /// </summary>
    public async Task<bool> IsProfileCompleteAsync() => displayName != null;
    public async Task SetProfileCompleteAsync(string displayName) => this.displayName = displayName;
    public async Task<string?> GetDisplayNameAsync() => displayName;
    public async Task<DateTime?> GetJoinDateAsync() => joinDate;
    public async Task SetJoinDateAsync(DateTime joinDate) => this.joinDate = joinDate;
}
