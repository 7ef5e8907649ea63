using Volo.Abp.Domain.Services;

namespace QuaviNia.XTime.Site.Site.Manager;

public class CategoriesManager : DomainService
{
}
