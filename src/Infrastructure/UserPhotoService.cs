/*
 * Keeps a capped, in-memory list of photos, each given a new GUID id, plus the id of the photo
 * chosen as primary. The primary is looked up by id on each read, so removing that photo makes it
 * read as absent.
 */
using GlobalPenFriends.Application.DTOs;
using GlobalPenFriends.Application.Interfaces;

namespace GlobalPenFriends.Infrastructure;

public class UserPhotoService : IUserPhotoService
{
    private readonly List<UserPhotoDto> photos = [];
    private string? primaryId;

    /// <summary>
    /// Returns a new list, so callers cannot change the stored one.
    /// </summary>
    public async Task<List<UserPhotoDto>> GetPhotosAsync() => [.. photos];

    public async Task<UserPhotoResultDto> AddPhotoAsync(string sourceFilePath, string fileName)
    {
        // A full list gives a failed result with a message and no photo.
        if (photos.Count >= IUserPhotoService.MaxPhotos)
            return new(false, $"At most {IUserPhotoService.MaxPhotos} photos can be kept.", null);
        var photo = new UserPhotoDto(Guid.NewGuid().ToString(), sourceFilePath, fileName);
        photos.Add(photo);
        return new(true, null, photo);
    }

    public async Task<bool> RemovePhotoAsync(string photoId) => photos.RemoveAll(p => p.Id == photoId) > 0;

    public async Task<bool> SetPrimaryAsync(string photoId)
    {
        if (!photos.Exists(p => p.Id == photoId))
            return false;
        primaryId = photoId;
        return true;
    }

    /// <summary>
    /// Returns null before any primary is set, and after the primary photo is removed.
    /// </summary>
    public async Task<UserPhotoDto?> GetPrimaryPhotoAsync() => photos.Find(p => p.Id == primaryId);
}
