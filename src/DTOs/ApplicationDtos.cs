namespace GlobalPenFriends.Application.DTOs;

public record UserPhotoDto(string Id, string SourceFilePath, string FileName);
public record UserPhotoResultDto(bool Success, string? ErrorMessage, UserPhotoDto? Photo);

// Declared for the message and payment interfaces; nothing fills them yet.
public record InboxResultDto;
public record ConversationDetailDto;
public record SendMessageResultDto;
public record PaymentHubResultDto;
public record PremiumPlanDto;
public record AddOnOptionDto;
