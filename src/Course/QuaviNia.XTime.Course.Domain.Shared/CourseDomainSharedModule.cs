using Volo.Abp.Modularity;

namespace QuaviNia.XTime.Course;

public class CourseDomainSharedModule : AbpModule
{

}
