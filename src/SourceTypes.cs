/*
 * Enumerations shared by the comparison API, each marked with JsonStringEnumConverter so values
 * are written and read as their member names rather than as numbers. No naming policy is given, so
 * each member name is its exact JSON text: renaming a member changes the wire format, while
 * reordering members leaves JSON unaffected.
 */
using System.Text.Json.Serialization;

namespace ZalriLio.Flyway.ComparisonCommandLine.Api;

[JsonConverter(typeof(JsonStringEnumConverter))]
public enum ComparisonSettingsPreset
{
    Default,
    Deploy,
    Standard
}

[JsonConverter(typeof(JsonStringEnumConverter))]
public enum ComparisonSourceType
{
    /// <summary>
    /// Database and Empty are the values that DatabaseSource.Type and EmptySource.Type return.
    /// </summary>
    Database,
    Empty,
    ScriptsFolder,
    Snapshot
}

[JsonConverter(typeof(JsonStringEnumConverter))]
public enum DatabaseSourceType
{
    JdbcUrl,
    Manual,
    Credentials
}

[JsonConverter(typeof(JsonStringEnumConverter))]
public enum DbUpgradeSource
{
    Database,
    /// <summary>
    /// The underscores are part of the serialized text, so the JSON must carry Database_With_Clean
    /// exactly.
    /// </summary>
    Database_With_Clean,
    Database_With_Snapshot
}

[JsonConverter(typeof(JsonStringEnumConverter))]
public enum ComparisonWarningSeverity
{
    CannotContinue,
    Critical,
    Info,
    ThirdPartyCritical
}

[JsonConverter(typeof(JsonStringEnumConverter))]
public enum ComparisonWarningType
{
    IoException,
    ThirdPartyException,
    NoSourceSchema,
    NoTargetSchema,
    NotATable,
    NameIsTooLong,
    ObjectHasNoTextBody,
    SchemaMissing,
    SchemaOnDifferentServer,
    FilteredSchema,
    InvalidDacPac,
    InvalidPackage,
    InvalidProject,
    InvalidObjectDefinition,
    MigrationParseFailed,
    NoData,
    ModelExtractionSuggestsPermissionFailure,
    FilteredObjectStillPresent,
    DataConnectionProblem,
    DynamicFiltersParseFailed,
    FlywayParamInvalid,
    ProvisioningFailed,
    NoGoWarningTypeNotIdentified
}

[JsonConverter(typeof(JsonStringEnumConverter))]
public enum ObjectToFilterChangeType
{
    Changed,
    Unchanged,
    Create,
    Alter
}

[JsonConverter(typeof(JsonStringEnumConverter))]
public enum ComparisonDifferenceType
{
    OnlyInSource,
    Different,
    OnlyInTarget
}

[JsonConverter(typeof(JsonStringEnumConverter))]
public enum QueryType
{
    Create,
    Alter,
    Drop
}
