/*
 * Wraps a read-only collection of invalid object records as one result.
 */
namespace ZalriLio.Flyway.ComparisonCommandLine.Api;

public sealed record InvalidObjectsSummary(IReadOnlyCollection<InvalidObject> InvalidObjects);
