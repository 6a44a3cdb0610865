/*
 * Holds Oracle comparison settings: default ignore-rules and filter file names, an optional
 * edition, schema options and data settings.
 */
namespace ZalriLio.Flyway.ComparisonCommandLine.Api.Oracle
{
    public sealed record OracleComparisonSettings(
        string IgnoreRulesFile = "IgnoreRules.scpf",
        string FilterFile = "Filter.scpf",
        string? Edition = null,
        OracleSchemaSettings? Options = null,
        OracleDataSettings? Data = null
    );
}
