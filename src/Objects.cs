/*
 * Plain data records for the comparison API: filter requests and expressions, warnings with an
 * optional list of affected objects, static data table settings and two kinds of comparison
 * source. DatabaseSource and EmptySource pass their Schemas argument to the ComparisonSource
 * constructor, and each reports its kind through the Type override, so callers can branch on Type
 * without type checks.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace ZalriLio.Flyway.ComparisonCommandLine.Api;

public record DeploymentDetailsSummary(
    IReadOnlyCollection<ComparisonWarning> Messages,
    IReadOnlyCollection<ComparisonWarning> Warnings,
    IReadOnlyCollection<string> IncludedDependencies);

public sealed record FilterObjectsRequest(
    IReadOnlyCollection<ObjectToFilter> ObjectsToFilter,
    ComparisonSettings ComparisonSettings);

public sealed record FilterExpression(
    string? ObjectTypePattern,
    string? SchemaPattern,
    string? NamePattern);

public sealed record ComparisonWarning(
    ComparisonWarningType Type,
    ComparisonWarningSeverity Severity,
    string Detail,
    IReadOnlyCollection<WarningObject>? AffectedObjects = null);

public sealed record ConfiguredStaticDataTable(
    string Schema,
    string Table,
    IReadOnlyCollection<string> ExcludedColumns,
    string? WhereClause);

public record DatabaseSource(
    string? JdbcUrl,
    string? Username,
    string? Password,
    IReadOnlyCollection<string>? Schemas,
    IReadOnlyDictionary<string, string>? JdbcProperties)
    : ComparisonSource(Schemas)
{
    public override ComparisonSourceType Type => ComparisonSourceType.Database;

    /// <summary>
    /// The with expression makes a shallow clone, so the copy and the original share the same
    /// Schemas and JdbcProperties collection instances.
    /// </summary>
    public override ComparisonSource Copy() => this with { };
}

public record EmptySource(IReadOnlyCollection<string>? Schemas)
    : ComparisonSource(Schemas)
{
    public override ComparisonSourceType Type => ComparisonSourceType.Empty;

    public override ComparisonSource Copy() => this with { };
}
