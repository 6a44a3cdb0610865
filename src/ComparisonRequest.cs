/*
 * Pairs any request payload with the working directory it should use.
 */
#nullable enable
namespace ZalriLio.Flyway.ComparisonCommandLine.Api;

public sealed record ComparisonRequest<T>(T Request, string WorkingDirectory);
