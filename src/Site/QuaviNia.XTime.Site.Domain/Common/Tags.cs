using System;
using Volo.Abp.Domain.Entities;
using QuaviNia.XTime.Site.Enum;

namespace QuaviNia.XTime.Site.Common;

public class Tags : Entity<Guid>
{
    public string Name { get; private set; }
    public string Code { get; private set; }
    public TagType TagType { get; private set; }

    protected Tags()
    {
    }

    internal Tags(
        Guid id,
        string name,
        string code,
        TagType tagType
    ) : base(id)
    {
        Name = name;
        Code = code;
        TagType = tagType;
    }
}
