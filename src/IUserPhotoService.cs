/*
 * Declares the asynchronous contract for a user's photos: listing them, adding one from a file
 * path, removing one, and setting or reading the primary photo.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GlobalPenFriends.Application.Interfaces;

using GlobalPenFriends.Application.DTOs;

public interface IUserPhotoService
{
    /// <summary>
    /// Interface constants are implicitly static, so callers read this as
    /// IUserPhotoService.MaxPhotos without an instance.
    /// </summary>
    public const int MaxPhotos = 3;

    Task<List<UserPhotoDto>> GetPhotosAsync();
    Task<UserPhotoResultDto> AddPhotoAsync(string sourceFilePath, string fileName);
    Task<bool> RemovePhotoAsync(string photoId);
    Task<bool> SetPrimaryAsync(string photoId);
    Task<UserPhotoDto?> GetPrimaryPhotoAsync();
}
