/*
 * Setting provider for the course module that defines no settings.
 */
using Volo.Abp.Settings;

namespace QuaviNia.XTime.Course.Settings;

public class CourseSettingDefinitionProvider : SettingDefinitionProvider
{
    public override void Define(ISettingDefinitionContext context)
    {
    }
}
