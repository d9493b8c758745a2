/*
 * Declares sending a smile to a target profile and checking whether one was sent.
 */
using System.Threading.Tasks;

namespace GlobalPenFriends.Application.Interfaces;

public interface IVirtualSmileService
{
    Task<bool> SendSmileAsync(string targetProfileId);
    Task<bool> HasSentSmileAsync(string targetProfileId);
}
