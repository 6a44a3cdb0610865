/*
 * Describes one object by identifier, full name, schema name, object name, type and query type,
 * with record value equality.
 */
namespace ZalriLio.Flyway.ComparisonCommandLine.Api;

public sealed record InvalidObject(string Id,
                                   string FullyQualifiedName,
                                   string SchemaName,
                                   string ObjectName,
                                   string ObjectType,
                                   QueryType QueryType);
