// Stand-in for ABP Framework (Volo.Abp), which the NuGet registry here does not serve.
namespace Volo.Abp;

public interface ISoftDelete
{
    bool IsDeleted { get; }
}
