/*
 * Bundles optional mapping, comparison and deployment settings into one immutable record, which a
 * model record exposes as Options.
 */
using System.Collections.Immutable;

#nullable enable
namespace ZalriLio.Flyway.ComparisonCommandLine.Api.SqlServer;

public sealed record SqlServerDataSettings(SqlServerDataMappingSettings? Mapping = default,
                                           SqlServerDataComparisonSettings? Comparison = default,
                                           SqlServerDataDeploymentSettings? Deployment = default);

/// <summary>
/// Options and all three groups default to null.
/// </summary>
public sealed record SqlServerDataSettingsModel(SqlServerDataSettings? Options = default);
