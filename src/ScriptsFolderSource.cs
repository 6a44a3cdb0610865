namespace ZalriLio.Flyway.ComparisonCommandLine.Api;

/// <summary>
///     Represents a scripts folder source that needs to be compared.
/// </summary>
/// <param name="Path">The path to the scripts folder on the local machine.</param>
/// <param name="Schemas">The schemas to filter for in the source.</param>
public record ScriptsFolderSource(string Path, IReadOnlyCollection<string> Schemas) : ComparisonSource(Schemas)
{
    /// <inheritdoc />
    public override ComparisonSourceType Type => ComparisonSourceType.ScriptsFolder;

    /// <inheritdoc />
    public override ComparisonSource Copy() => this with { };
}
