using System.Collections.Generic;

namespace ZalriLio.Flyway.ComparisonCommandLine.Api;

public abstract record ComparisonSource
{
    protected ComparisonSource(IReadOnlyCollection<string>? Schemas)
    {
        this.Schemas = Schemas;
    }
    
    /// <summary>
    /// Each subclass fixes this value, and it has no setter for JSON input to fill.
    /// </summary>
    abstract public ComparisonSourceType Type { get; }

    virtual public IReadOnlyCollection<string>? Schemas { get; init; }
};
