namespace ZalriLio.Flyway.ComparisonCommandLine.Api;

/// <summary>
/// Summary of a snapshot generation operation.
/// </summary>
public sealed record SnapshotSummary;
