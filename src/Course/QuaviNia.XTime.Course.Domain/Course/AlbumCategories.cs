/*
 * Tenant-scoped join row that links one album to one category. It has no id of its own, so the
 * album and category ids together identify it.
 */
using System;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace QuaviNia.XTime.Course.Course;

public class AlbumCategories : Entity, IMultiTenant
{
    public Guid? TenantId { get; set; }
    public Guid AlbumId { get; set; }
    public Guid CategoryId { get; set; }
    
    /// <summary>
    /// Composite key, so a given album–category pair identifies a single row.
    /// </summary>
    public override object[] GetKeys()
    {
        return new object[]
        {
            AlbumId,
            CategoryId
        };
    }

    protected AlbumCategories()
    {
    }

    internal AlbumCategories(
        Guid albumId,
        Guid categoryId)
    {
        AlbumId = albumId;
        CategoryId = categoryId;
    }
}
