using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp;
using Xunit;
using QuaviNia.XTime.Course.Course;
using QuaviNia.XTime.Site.Common;
using QuaviNia.XTime.Site.Enum;

namespace QuaviNia.XTime.Course.Tests;

public class AlbumTagsManagerTests : CourseTestBase
{
    [Fact]
    public async Task CreateAsync_reuses_stored_tags_and_creates_missing_ones()
    {
        Guid siteId = Guid.NewGuid();
        Guid albumId = await InsertAlbumAsync(siteId);
        Tags stored = await TagsManager.CreateAsync("abp", "abp", TagType.Album);

        await AlbumTagsManager.CreateAsync(albumId, siteId, new List<string> { "abp", "csharp", "csharp" });

        List<Tags> tags = await TagsRepository.GetListAsync(x => true);
        Tags created = Assert.Single(tags, x => x.Name == "csharp");
        Assert.Equal(TagType.Album, created.TagType);
        Assert.Equal(2, tags.Count);
        List<AlbumTags> links = await NewCourseDbContext().Set<AlbumTags>().Where(x => x.AlbumId == albumId).ToListAsync();
        Assert.Equal(new[] { (stored.Id, "abp"), (created.Id, "csharp") },
            links.Select(x => (x.TagId, x.TagName)).OrderBy(x => x.TagName));
    }

    [Fact]
    public async Task UpdateAsync_replaces_the_links_and_refuses_an_unknown_album()
    {
        Guid albumId = await InsertAlbumAsync(Guid.NewGuid());
        List<AlbumTags> first = await AlbumTagsManager.CreateAsync(albumId, Guid.Empty, new List<string> { "abp", "csharp" });

        await AlbumTagsManager.UpdateAsync(albumId, new List<string> { "abp", "efcore" });

        List<AlbumTags> links = await NewCourseDbContext().Set<AlbumTags>().Where(x => x.AlbumId == albumId).ToListAsync();
        Assert.Equal(new[] { "abp", "efcore" }, links.Select(x => x.TagName).OrderBy(x => x));
        Assert.Equal(first.Single(x => x.TagName == "abp").TagId, links.Single(x => x.TagName == "abp").TagId);
        await Assert.ThrowsAsync<BusinessException>(() => AlbumTagsManager.UpdateAsync(Guid.NewGuid(), new List<string> { "abp" }));
    }
}
