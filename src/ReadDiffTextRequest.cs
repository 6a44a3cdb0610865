namespace ZalriLio.Flyway.ComparisonCommandLine.Api;

/// <summary>
///     Request payload for reading diff text for selected database schema changes.
/// </summary>
/// <param name="Artifact">The path to the comparison artifact.</param>
/// <param name="Changes">The collection of changes to calculate differences for.</param>
/// <param name="IncludeDependencies">Whether to include dependencies in the diff.</param>
public sealed record ReadDiffTextRequest(string Artifact, IReadOnlyCollection<string> Changes, bool? IncludeDependencies);
