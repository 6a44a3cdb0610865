/*
 * Holds one Postgres schema behaviour flag, a string defaulting to "off".
 */
namespace ZalriLio.Flyway.ComparisonCommandLine.Api.Postgres
{
    public sealed record PostgresSchemaBehaviourSettings(
        string DetectTableAndColumnRenames = "off"
    );
}
