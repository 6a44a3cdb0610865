using System.Collections.Generic;

namespace ZalriLio.Flyway.ComparisonCommandLine.Api;

public abstract partial record ComparisonSource
{
    protected ComparisonSource(IReadOnlyCollection<string>? Schemas)
    {
        this.Schemas = Schemas;
    }
    
    virtual public IReadOnlyCollection<string>? Schemas { get; init; }
};
