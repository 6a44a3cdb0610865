/*
 * Holds a fixed set of Oracle comparison ignore options as an immutable record, where every flag
 * has a default, so callers name only the flags they want to change.
 */
namespace ZalriLio.Flyway.ComparisonCommandLine.Api.Oracle;

/// <summary>
/// Seven flags default to true and fourteen to false; a with expression copies an instance with
/// chosen flags changed, and record equality compares every flag.
/// </summary>
public sealed record OracleSchemaIgnoreSettings(
    bool IgnoreSlowDependencies = true,
    bool IgnoreDependentObjectsInOtherSchemas = true,
    bool IgnoreWhitespace = true,
    bool IgnoreCaseDifferencesInPlSqlBlocks = false,
    bool IgnoreDoubleQuotesInPlSqlBlocks = true,
    bool IgnoreExternalTableLocationInformation = false,
    bool IgnoreCommentsInPlSqlBlocks = false,
    bool IgnoreCommentsOnTablesViewsAndColumns = false,
    bool IgnoreConstraintNames = false,
    bool IgnoreIndexNames = false,
    bool IgnoreParallel = false,
    bool IgnoreSequenceCurrentValue = true,
    bool IgnorePermissions = true,
    bool IgnoreSupplementalLogGroups = false,
    bool IgnoreMaterializedViewStartWithValue = true,
    bool IgnoreLengthSemantics = false,
    bool IgnoreSystemPartitions = false,
    bool IgnoreLobStorage = false,
    bool IgnoreSequenceIncrementBy = false,
    bool IgnoreSequenceMinValue = false,
    bool IgnoreSequenceMaxValue = false
);
