namespace ZalriLio.Flyway.ComparisonCommandLine.Api;

/// <summary>
///     Represents detailed information about a database object scripting for display.
/// </summary>
/// <param name="Id">The unique identifier of the object.</param>
/// <param name="FullyQualifiedName">The fully qualified name of the object.</param>
/// <param name="DifferenceType">The type of difference detected.</param>
/// <param name="Sql">The SQL scripting text for the object.</param>
public sealed record ObjectDetails(string Id, string FullyQualifiedName, ComparisonDifferenceType DifferenceType, string Sql);
