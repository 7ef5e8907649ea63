using System;
using Xunit;
using QuaviNia.XTime.Course.Course;
using QuaviNia.XTime.Enum.Article;

namespace QuaviNia.XTime.Course.Tests;

public class AlbumVideosTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every fact starts from this unchanged video.
    /// </summary>
    private readonly AlbumVideos _video = new AlbumVideos(Guid.NewGuid(), Guid.NewGuid(), "Title", null, null, null,
        "code", null, null, "video.mp4", null, 0, 0, 0, false, AlbumStatus.Enable, 0);

    [Fact]
    public void SetTitle_and_SetVideoUrl_refuse_a_blank_value()
    {
        Assert.Throws<ArgumentException>(() => _video.SetTitle(" "));
        Assert.Throws<ArgumentException>(() => _video.SetVideoUrl(""));
        // A refused value must leave the earlier title and URL in place.
        Assert.Equal("Title", _video.Title);
        Assert.Equal("video.mp4", _video.VideoUrl);
    }

    [Fact]
    public void SetStatus_refuses_an_undefined_status()
    {
        Assert.Throws<ArgumentException>(() => _video.SetStatus((AlbumStatus)99));
        Assert.Equal(AlbumStatus.Enable, _video.Status);
    }
}
