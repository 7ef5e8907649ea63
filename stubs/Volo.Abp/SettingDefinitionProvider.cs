// Stand-in for ABP Framework (Volo.Abp), which the NuGet registry here does not serve.
namespace Volo.Abp.Settings;

public abstract class SettingDefinitionProvider
{
    public abstract void Define(ISettingDefinitionContext context);
}
