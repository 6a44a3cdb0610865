/*
 * Holds the top-level MySQL comparison settings, which wrap optional schema settings that default
 * to null.
 */
namespace ZalriLio.Flyway.ComparisonCommandLine.Api.MySql
{
    public sealed record MySqlComparisonSettings(MySqlSchemaSettings? Options = null);
}
