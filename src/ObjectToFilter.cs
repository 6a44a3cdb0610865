namespace ZalriLio.Flyway.ComparisonCommandLine.Api;

/// <summary>
///     Represents an object to be filtered in the comparison.
/// </summary>
/// <param name="SchemaName">The schema name.</param>
/// <param name="ObjectName">The object name.</param>
/// <param name="ObjectType">The type of object.</param>
public sealed record ObjectToFilter(string SchemaName, string ObjectName, string ObjectType);
