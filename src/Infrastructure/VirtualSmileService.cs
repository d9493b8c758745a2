/*
 * Remembers smiled-at profile ids in a set, so a repeat send returns false because the set rejects
 * duplicates.
 */
using GlobalPenFriends.Application.Interfaces;

namespace GlobalPenFriends.Infrastructure;

public class VirtualSmileService : IVirtualSmileService
{
    private readonly HashSet<string> smiled = [];

    public async Task<bool> SendSmileAsync(string targetProfileId) => smiled.Add(targetProfileId);
    public async Task<bool> HasSentSmileAsync(string targetProfileId) => smiled.Contains(targetProfileId);
}
