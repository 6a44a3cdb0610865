/*
 * Groups optional SQL Server schema behaviour and ignore settings, either of which may be null.
 */
namespace ZalriLio.Flyway.ComparisonCommandLine.Api.SqlServer
{
    public sealed record SqlServerSchemaSettings(
        SqlServerSchemaBehaviourSettings? Behavior = null,
        SqlServerSchemaIgnoreSettings? Ignores = null
    );
}
