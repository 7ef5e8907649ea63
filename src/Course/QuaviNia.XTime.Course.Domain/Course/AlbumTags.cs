/*
 * Tenant-scoped join row that links an album to a tag. It is keyed by the album and tag ids, and
 * keeps a copy of the tag's name of up to 200 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace QuaviNia.XTime.Course.Course;

public class AlbumTags : Entity, IMultiTenant
{
    public Guid? TenantId { get; set; }
    public Guid AlbumId { get; set; }
    public Guid TagId { get; set; }
    [MaxLength(200)]
    public string TagName { get; set; }
    public override object[] GetKeys()
    {
        return new object[]
        {
            AlbumId,
            TagId
        };
    }

    protected AlbumTags()
    {
    }

    /// <summary>
    /// Internal, so rows are built by code in this assembly. The tag manager passes the name of the
    /// tag it matched or created.
    /// </summary>
    internal AlbumTags(
        Guid albumId,
        Guid tagId,
        string tagName)
    {
        AlbumId = albumId;
        TagId = tagId;
        TagName = tagName;
    }
}
