/*
 * Holds Postgres comparison settings, which carry only optional schema options.
 */
namespace ZalriLio.Flyway.ComparisonCommandLine.Api.Postgres
{
    public sealed record PostgresComparisonSettings(
        PostgresSchemaSettings? Options = null
    );
}
