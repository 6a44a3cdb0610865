namespace ZalriLio.Flyway.ComparisonCommandLine.Api.SqlServer;

/// <summary>
/// Settings related to the data mapping comparison for SQL Server data.
/// </summary>
/// <param name="IncludeTimestampColumns">Whether timestamp column values should be included in the data comparison. Defaults to false.</param>
/// <param name="UseCaseSensitiveObjectDefinition">Whether Identifiers are treated as case-sensitive. Defaults to true.</param>
public sealed record SqlServerDataMappingSettings(
    bool IncludeTimestampColumns = false,
    bool UseCaseSensitiveObjectDefinition = true
);
