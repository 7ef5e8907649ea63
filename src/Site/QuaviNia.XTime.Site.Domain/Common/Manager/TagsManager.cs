using System.Threading.Tasks;
using Volo.Abp.Domain.Services;
using QuaviNia.XTime.Site.Enum;

namespace QuaviNia.XTime.Site.Common.Manager;

public class TagsManager : DomainService
{
    private readonly ITagsRepository _tagsRepository;

    public TagsManager(ITagsRepository tagsRepository)
    {
        _tagsRepository = tagsRepository;
    }

    public async Task<Tags> CreateAsync(string name, string code, TagType tagType)
    {
        Tags tag = new Tags(GuidGenerator.Create(), name, code, tagType);

        return await _tagsRepository.InsertAsync(tag).ConfigureAwait(false);
    }
}
