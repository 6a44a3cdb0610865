/*
 * Pairs a database source's connection details with comparison settings as one request.
 */
namespace ZalriLio.Flyway.ComparisonCommandLine.Api;

public sealed record InvalidObjectsRequest(DatabaseSource ConnectionDetails,
                                           ComparisonSettings ComparisonSettings);
