/*
 * Holds 42 boolean options, each named after a SQL Server schema feature, in one immutable record
 * whose defaults set 14 options to true and the other 28 to false.
 */
namespace ZalriLio.Flyway.ComparisonCommandLine.Api.SqlServer;

/// <summary>
/// As a positional record, it compares by value across all 42 flags. Callers can change single
/// options without restating the rest, for example new
/// SqlServerSchemaIgnoreSettings(IgnoreComments: true) or settings with { IgnoreIndexes = true }.
/// Reordering or inserting parameters changes the meaning of any call that passes arguments by
/// position, so append new options at the end.
/// </summary>
public sealed record SqlServerSchemaIgnoreSettings(
    bool IgnoreAuthorizationOnSchemaObjects = false,
    bool IgnoreBindings = false,
    bool IgnoreChangeTracking = false,
    bool IgnoreCollations = true,
    bool IgnoreComments = false,
    bool IgnoreDataCompression = true,
    bool IgnoreDataSyncSchema = false,
    bool IgnoreDatabaseAndServerNameInSynonyms = true,
    bool IgnoreDmlTriggers = false,
    bool IgnoreDynamicDataMasking = false,
    bool IgnoreEventNotificationsOnQueues = false,
    bool IgnoreExtendedProperties = false,
    bool IgnoreFileGroupsPartitionSchemesAndPartitionFunctions = true,
    bool IgnoreFillFactorAndIndexPadding = true,
    bool IgnoreFullTextIndexing = false,
    bool IgnoreIdentitySeedAndIncrementValues = false,
    bool IgnoreIndexes = false,
    bool IgnoreInsteadOfTriggers = false,
    bool IgnoreInternallyUsedMicrosoftExtendedProperties = false,
    bool IgnoreLockPropertiesOfIndexes = false,
    bool IgnoreNocheckAndWithNocheck = false,
    bool IgnoreNotForReplication = true,
    bool IgnoreNullabilityOfColumns = false,
    bool IgnorePerformanceIndexes = false,
    bool IgnorePermissions = false,
    bool IgnoreReplicationTriggers = true,
    bool IgnoreSchemas = false,
    bool IgnoreSensitivityClassifications = false,
    bool IgnoreSetQuotedIdentifierAndSetAnsiNullsStatements = false,
    bool IgnoreSquareBracketsInObjectNames = false,
    bool IgnoreStatistics = true,
    bool IgnoreStatisticsIncremental = false,
    bool IgnoreStatisticsNoRecomputePropertyOnIndexes = false,
    bool IgnoreSynonymDependencies = false,
    bool IgnoreSystemNamedConstraintAndIndexNames = false,
    bool IgnoreTsqltFrameworkAndTests = true,
    bool IgnoreUserProperties = true,
    bool IgnoreUsersPermissionsAndRoleMemberships = true,
    bool IgnoreWhiteSpace = true,
    bool IgnoreWithElementOrder = true,
    bool IgnoreWithEncryption = false,
    bool IgnoreWithNoCheck = true);
