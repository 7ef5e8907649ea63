// Stand-in for ABP Framework (Volo.Abp), which the NuGet registry here does not serve.
using Volo.Abp.Domain.Entities;

namespace Volo.Abp.Domain.Entities.Auditing;

public abstract class AuditedAggregateRoot<TKey> : Entity<TKey>
{
    protected AuditedAggregateRoot()
    {
    }

    protected AuditedAggregateRoot(TKey id) : base(id)
    {
    }
}
