/*
 * Turns a list of tag names into album–tag rows. Tags that already exist by name are reused, and
 * album-type tags are created for the rest through the tag manager. CreateAsync finds matching
 * tags in one query, builds a row for each, creates the missing tags, and inserts all rows in one
 * batch. UpdateAsync checks that the album exists, deletes every existing row for it, and then
 * runs CreateAsync, so an update replaces the album's tag set rather than merging with it. The
 * caller's name list is modified: names matched to existing tags are removed from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using JetBrains.Annotations;
using Volo.Abp;
using Volo.Abp.Domain.Services;
using QuaviNia.XTime.Course.Course;
using QuaviNia.XTime.Site;
using QuaviNia.XTime.Site.Common;
using QuaviNia.XTime.Site.Common.Manager;
using QuaviNia.XTime.Site.Enum;
using QuaviNia.XTime.Site.Site.Manager;

namespace QuaviNia.XTime.Course.Manager;

public class AlbumTagsManager : DomainService
{
    private readonly IAlbumsRepository _courseAlbumsRepository;
    private readonly CategoriesManager _categoriesManager;
    private readonly ITagsRepository _tagsRepository;
    private readonly IAlbumTagsRepository _courseAlbumTagsRepository;
    private readonly TagsManager _tagsManager;

    public AlbumTagsManager(IAlbumsRepository albumsRepository, CategoriesManager categoriesManager, ITagsRepository tagsRepository, IAlbumTagsRepository albumTagsRepository, TagsManager tagsManager)
    {
        _courseAlbumsRepository = albumsRepository;
        _categoriesManager = categoriesManager;
        _tagsRepository = tagsRepository;
        _courseAlbumTagsRepository = albumTagsRepository;
        _tagsManager = tagsManager;
    }

    public async Task<List<AlbumTags>> CreateAsync([NotNull] Guid courseAlbumId, [NotNull] Guid siteId,
        [NotNull] List<string> tagNameList)
    {
        List<AlbumTags> albumTags = new List<AlbumTags>();
        // An empty list returns an empty result without running any query or insert.
        if (!tagNameList.Any())
        {
            return albumTags;
        }

        List<Tags> tags = await _tagsRepository.GetListAsync(x => (tagNameList.Contains(x.Name))).ConfigureAwait(false);
        if (tags.Any())
        {
            foreach (var tag in tags)
            {
                albumTags.Add(new AlbumTags(courseAlbumId, tag.Id, tag.Name));
                
                // Removes only the first occurrence of the name. A repeated name stays in the list
                // but is skipped below, because it matches an entry in tags.
                tagNameList.Remove(tag.Name);
            }
        }

        foreach (var tag in tagNameList)
        {
            if (tags.Where(x => x.Name == tag).Count() <= 0)
            {
                Tags newTag = await _tagsManager
                    .CreateAsync(tag,
                        GuidGenerator.Create().ToString(),
                        TagType.Album)
                    .ConfigureAwait(false);
                
                albumTags.Add(new AlbumTags(courseAlbumId, newTag.Id,newTag.Name));

                // Adding the new tag to tags makes a later duplicate of the same name skip
                // creation, so ["x","x"] creates one tag and one row.
                tags.Add(newTag);
            }
        }

        
        await _courseAlbumTagsRepository.InsertManyAsync(albumTags).ConfigureAwait(false);

        return albumTags;
    }

    public async Task<List<AlbumTags>> UpdateAsync([NotNull] Guid courseAlbumId, [NotNull] List<string> tagNameList)
    {

        Albums? courseAlbum = (await _courseAlbumsRepository.GetListAsync(x => x.Id == courseAlbumId).ConfigureAwait(false)).FirstOrDefault();
        if (courseAlbum == null)
        {
            throw new BusinessException("{0}不存在。", nameof(courseAlbumId));
        }

        // The deletion runs before CreateAsync, so an empty name list leaves the album with no
        // tags.
        await _courseAlbumTagsRepository.DeleteAsync(x => x.AlbumId == courseAlbumId).ConfigureAwait(false);

        return await CreateAsync(courseAlbumId, courseAlbum.SiteId, tagNameList)
            .ConfigureAwait(false);
    }
}
