/*
 * Course domain ABP module. DependsOn makes the listed DDD, shared course, site and identity
 * modules load first, and the module adds no setup of its own.
 */
using Volo.Abp.Domain;
using Volo.Abp.Identity;
using Volo.Abp.Modularity;
using Volo.Abp.Settings;
using QuaviNia.XTime.Site;

namespace QuaviNia.XTime.Course;

[DependsOn(
    typeof(AbpDddDomainModule),
    typeof(CourseDomainSharedModule),
    typeof(SiteDomainSharedModule),
    typeof(AbpIdentityDomainModule),
    typeof(AbpIdentityDomainSharedModule)
    )]
public class CourseDomainModule:AbpModule
{

}
