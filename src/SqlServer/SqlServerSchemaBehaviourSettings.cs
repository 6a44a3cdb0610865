/*
 * Holds schema behaviour as an immutable record of 22 boolean flags, each an optional positional
 * parameter, so callers set only the flags they change, for example new
 * SqlServerSchemaBehaviourSettings(ForceColumnOrder: true). As a record, it gets value equality
 * and with-expressions, so a changed copy can be made without touching the original.
 */
using System.Collections.Immutable;

#nullable enable
namespace ZalriLio.Flyway.ComparisonCommandLine.Api.SqlServer;

/// <summary>
/// Five flags default to true: ConsiderNextFilegroupInPartitionSchemes, DecryptEncryptedObjects,
/// IncludeDependencies, IncludeRoleExistenceChecks and IncludeSchemaExistenceChecks. The other
/// seventeen default to false, so a default instance already has those five turned on. Changing any
/// default here changes every instance built without that argument.
/// </summary>
public sealed record SqlServerSchemaBehaviourSettings(bool AddCreateOrAlterForRerunnableScripts = false,
                                                      bool AddDropAndCreateForRerunnableScripts = false,
                                                      bool AddNoPopulationToFulltextIndexes = false,
                                                      bool AddObjectExistenceChecks = false,
                                                      bool AddOnlineOnWhenCreatingIndexesOrAlteringColumns = false,
                                                      bool AddWithEncryption = false,
                                                      bool ConsiderNextFilegroupInPartitionSchemes = true,
                                                      bool DecryptEncryptedObjects = true,
                                                      bool DisableAutoColumnMapping = false,
                                                      bool DontUseAlterAssemblyToChangeClrObjects = false,
                                                      bool ForbidDuplicateTableStorageSettings = false,
                                                      bool ForceColumnOrder = false,
                                                      bool IgnoreMigrationScripts = false,
                                                      bool IncludeDependencies = true,
                                                      bool IncludeRoleExistenceChecks = true,
                                                      bool IncludeSchemaExistenceChecks = true,
                                                      bool InlineFulltextFields = false,
                                                      bool InlineTableObjects = false,
                                                      bool UseCaseSensitiveObjectDefinition = false,
                                                      bool UseDatabaseCompatibilityLevel = false,
                                                      bool UseSetStatementsInScriptDatabaseInfo = false,
                                                      bool WriteAssembliesAsDlls = false);
