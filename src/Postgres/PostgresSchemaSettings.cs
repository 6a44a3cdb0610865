/*
 * Groups optional Postgres schema behaviour and ignore settings, either of which may be null.
 */
namespace ZalriLio.Flyway.ComparisonCommandLine.Api.Postgres
{
    public sealed record PostgresSchemaSettings(
        PostgresSchemaBehaviourSettings? Behavior = null,
        PostgresSchemaIgnoreSettings? Ignores = null
    );
}
