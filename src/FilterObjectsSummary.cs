/*
 * Holds a read-only collection of warning strings as one positional record.
 */
namespace ZalriLio.Flyway.ComparisonCommandLine.Api;

public sealed record FilterObjectsSummary(IReadOnlyCollection<string> Warnings);
