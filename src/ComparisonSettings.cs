using System.Runtime.InteropServices;
using ZalriLio.Flyway.ComparisonCommandLine.Api.MySql;
using ZalriLio.Flyway.ComparisonCommandLine.Api.Oracle;
using ZalriLio.Flyway.ComparisonCommandLine.Api.Postgres;
using ZalriLio.Flyway.ComparisonCommandLine.Api.SqlServer;

namespace ZalriLio.Flyway.ComparisonCommandLine.Api;

#nullable enable

/// <summary>
/// The configurable settings for the command line featureset
/// </summary>
/// <param name="FilterFile">Path to .rgf file to filter comparisons with</param>
/// <param name="Sqlserver">Microsot SQL Server specific configurations</param>
/// <param name="Oracle">Oracle specific configurations</param>
/// <param name="Postgresql">PostgreSQL specific configurations</param>
/// <param name="Mysql">MySQL specific configurations</param>
public sealed record ComparisonSettings(
    string FilterFile = "filter.rgf",
    // Optional, validation happens in SchemaModelProvider.
    // Only required when the underlying provider does not natively support obj format.
    string? SchemaModelFormat = null,
    IReadOnlyCollection<ConfiguredStaticDataTable>? StaticDataTables = null,
    IDictionary<string, string>? SchemaMapping = null,

    SqlServerComparisonSettings? Sqlserver = null,
    OracleComparisonSettings? Oracle = null,
    PostgresComparisonSettings? Postgresql = null,
    MySqlComparisonSettings? Mysql = null
);
