namespace ZalriLio.Flyway.ComparisonCommandLine.Api.SqlServer;

/// <summary>
/// Options related to data deployment scripts for SQL server.
/// </summary>
/// <param name="DisableDdlTriggers">Whether data deployment scripts disable Data Definition Language (DDL) triggers. Defaults to true.</param>
/// <param name="DisableDmlTriggers">Whether data deployment scripts disable Data Manipulation Language (DML) triggers. Defaults to false.</param>
/// <param name="DisableForeignKeys">Whether data deployment scripts disable foreign keys. Defaults to false.</param>
/// <param name="DontIncludeCommentsInScript">Whether data deployment scripts contain comments. Defaults to false. Setting to true generates extensive comments in data deployment scripts.</param>
/// <param name="DropPrimaryKeysIndexesAndUniqueConstraints">Whether data deployment scripts drop primary keys, indexes, and unique constraints from the target database. Defaults to false.</param>
/// <param name="ReseedIdentityColumns">Whether data deployment scripts reseed identity columns. Defaults to false.</param>
/// <param name="SkipIntegrityChecksForForeignKeys">Whether data deployment scripts contain a statement to enable foreign key checks. Defaults to false.</param>
/// <param name="TransportClrDataTypesAsBinary">Whether CLR data types are transported as binary rather than Base64-encoded. Defaults to false.</param>
public sealed record SqlServerDataDeploymentSettings(
    bool DisableDdlTriggers = true,
    bool DisableDmlTriggers = false,
    bool DisableForeignKeys = false,
    bool DontIncludeCommentsInScript = false,
    bool DropPrimaryKeysIndexesAndUniqueConstraints = false,
    bool ReseedIdentityColumns = false,
    bool SkipIntegrityChecksForForeignKeys = false,
    bool TransportClrDataTypesAsBinary = false
);
