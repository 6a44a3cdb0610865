namespace ZalriLio.Flyway.ComparisonCommandLine.Api;

/// <summary>
/// Represents a source that references a snapshot and analyses content from it.
/// </summary>
/// <param name="Path">Path to the snapshot file.</param>
/// <param name="Schemas">Filter of schemas to analyze. Only objects defined in these schemas will be part of the generation.</param>
public record SnapshotSource(string Path, IReadOnlyCollection<string> Schemas) : ComparisonSource(Schemas)
{
    /// <inheritdoc />
    public override ComparisonSourceType Type => ComparisonSourceType.Snapshot;

    /// <inheritdoc />
    public override ComparisonSource Copy() => this with { };
}
