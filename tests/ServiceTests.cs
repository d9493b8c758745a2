/*
 * Tests each in-memory service alone, or for profiles wired to a real session, and checks expiry,
 * lookup through the session, the photo cap and refused repeat smiles.
 */
using GlobalPenFriends.Core.Application.DTOs;
using GlobalPenFriends.Infrastructure;
using Xunit;

public class ServiceTests
{
    [Fact]
    public async Task SessionExpiresAndClears()
    {
        // A zero timeout makes the session expired at once, since elapsed time is never below
        // zero.
        var session = new SessionManager(TimeSpan.Zero);
        await session.SetSessionAsync("token", "u1", "u1@mail");
        Assert.True(await session.IsTokenExpiredAsync());
        await session.ClearSessionAsync();
        Assert.False(await session.IsSessionValidAsync());
    }

    [Fact]
    public async Task ProfilesComeThroughSessionAndCountry()
    {
        var session = new SessionManager(TimeSpan.FromHours(1));
        var profiles = new UserProfileService(session);
        // u1 and u2 share a country and u3 does not, so only u2 counts as similar to u1.
        await profiles.SaveProfileAsync(new("u1", "Ana", "PT"));
        await profiles.SaveProfileAsync(new("u2", "Rui", "PT"));
        await profiles.SaveProfileAsync(new("u3", "Ken", "JP"));
        await session.SetSessionAsync("token", "u1", "u1@mail");
        Assert.Equal("Ana", (await profiles.GetCurrentUserProfileAsync())?.DisplayName);
        Assert.Equal([new SimilarProfileDto("u2", "Rui")], await profiles.GetSimilarProfilesAsync("u1"));
    }

    [Fact]
    public async Task PhotosAreCappedAndPrimaryGoesWithRemoval()
    {
        var photos = new UserPhotoService();
        var first = (await photos.AddPhotoAsync("a.jpg", "a.jpg")).Photo!;
        await photos.AddPhotoAsync("b.jpg", "b.jpg");
        await photos.AddPhotoAsync("c.jpg", "c.jpg");
        // The fourth add is expected to fail, so this test relies on the photo cap being three.
        Assert.False((await photos.AddPhotoAsync("d.jpg", "d.jpg")).Success);
        await photos.SetPrimaryAsync(first.Id);
        Assert.Equal(first, await photos.GetPrimaryPhotoAsync());
        // The stored primary id now points at no photo, so the next lookup gives null.
        await photos.RemovePhotoAsync(first.Id);
        Assert.Null(await photos.GetPrimaryPhotoAsync());
    }

    [Fact]
    public async Task SecondSmileIsRefused()
    {
        var smiles = new VirtualSmileService();
        Assert.True(await smiles.SendSmileAsync("u2"));
        Assert.False(await smiles.SendSmileAsync("u2"));
    }
}
