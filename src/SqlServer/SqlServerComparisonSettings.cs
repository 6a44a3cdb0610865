namespace ZalriLio.Flyway.ComparisonCommandLine.Api.SqlServer;

/// <param name="FilterFile">Path to a .scpf file used to filter objects to compare.</param>
/// <param name="Options">Settings to be used in the schema comparison.</param>
/// <param name="Data">Settings to be used in the data comparison.</param>
public sealed record SqlServerComparisonSettings(
    string FilterFile = "Filter.scpf",
    SqlServerSchemaSettings? Options = null,
    SqlServerDataSettingsModel? Data = null
);
