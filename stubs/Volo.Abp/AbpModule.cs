// Stand-in for ABP Framework (Volo.Abp), which the NuGet registry here does not serve.
namespace Volo.Abp.Modularity;

public abstract class AbpModule
{
}
