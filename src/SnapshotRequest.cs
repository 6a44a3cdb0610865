namespace ZalriLio.Flyway.ComparisonCommandLine.Api;

/// <summary>
///     Represents a request to capture a snapshot of a connection's state and send it to the target path.
/// </summary>
/// <param name="OutputPath">The path to write the snapshot JSON.</param>
/// <param name="Source">The database scripts or connection to take a snapshot of.</param>
/// <param name="ComparisonSettings">The relevant comparison settings.</param>
public sealed record SnapshotRequest(
    string OutputPath,
    ComparisonSource Source,
    ComparisonSettings ComparisonSettings
);
