/*
 * Holds one text body per album. Chainable setters replace the content or the album id in place
 * and return the same instance.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Course.Course;

public class AlbumInfos : Entity
{
    public Guid AlbumId { get; private set; }
    public string Content { get; private set; }

    /// <summary>
    /// The key is only AlbumId, so an album maps to at most one row of this kind.
    /// </summary>
    public override object[] GetKeys()
    {
        return new object[]
        {
            AlbumId
        };
    }

    protected AlbumInfos()
    {
    }

    internal AlbumInfos(
        Guid albumId,
        string content)
    {
        AlbumId = albumId;
        Content = content;
    }
    
    public AlbumInfos SetContent(string content)
    {
        Content = content;
        return this;
    }
    
    public AlbumInfos SetAlbumId([Required(ErrorMessage = "{0}不能为空。")]Guid albumId)
    {
        AlbumId = albumId;
        return this;
    }
}
