/*
 * Groups optional behaviour, ignore and storage settings; each part stays null unless a caller
 * supplies it.
 */
namespace ZalriLio.Flyway.ComparisonCommandLine.Api.Oracle;

public sealed record OracleSchemaSettings(
    OracleSchemaBehaviourSettings? Behavior = null,
    OracleSchemaIgnoreSettings? Ignores = null,
    OracleSchemaStorageSettings? Storage = null
);
