/*
 * Declares the asynchronous contract for messaging: reading the inbox and single conversations,
 * sending, deleting, marking read and opening conversations, all keyed by string identifiers.
 */
using GlobalPenFriends.Application.DTOs;
using System.Threading.Tasks;

namespace GlobalPenFriends.Application.Interfaces;

public interface IMessageService
{
    /// <summary>
    /// Nullable results mean callers must check for null before using the DTO.
    /// </summary>
    Task<InboxResultDto?> GetInboxAsync();
    Task<ConversationDetailDto?> GetConversationAsync(string conversationId);
    Task<SendMessageResultDto?> SendMessageAsync(string conversationId, string content);
    Task<bool> DeleteMessageAsync(string messageId);
    Task<bool> DeleteConversationAsync(string conversationId);
    Task MarkConversationAsReadAsync(string conversationId);
    /// <summary>
    /// Returns a plain string identifier, the kind of value the conversationId parameters take.
    /// </summary>
    Task<string> CreateOrGetConversationAsync(string targetUserId, string targetDisplayName);
    Task<string> SimulateIncomingMessageAsync(string senderUserId, string senderDisplayName, string content);
}
