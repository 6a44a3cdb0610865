using System.Collections.Generic;

namespace ZalriLio.Flyway.ComparisonCommandLine.Api;

public abstract partial record ComparisonSource
{
    /// <param name="Schemas">Schemas used to filter results. If not provided, defaults to the comparison layer (target or source).</param>
    protected ComparisonSource(IReadOnlyCollection<string>? Schemas)
    {
        this.Schemas = Schemas;
    }
    
    public virtual IReadOnlyCollection<string>? Schemas { get; init; }
}
