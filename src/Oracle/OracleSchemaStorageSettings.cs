namespace ZalriLio.Flyway.ComparisonCommandLine.Api.Oracle
{
    /// <summary>
    /// Settings for Storage if set.
    /// </summary>
    public sealed record OracleSchemaStorageSettings(bool IncludeAllStorage = false, bool IncludeStorageCompression = false, bool IncludeStorageDeferredSegments = false, bool IncludeStorageExtents = false, bool IncludeStorageIlmPolicies = false, bool IncludeStorageIniTrans = false, bool IncludeStorageLobsAndVarrays = false, bool IncludeStorageLogging = false, bool IncludeStoragePartitioning = false, bool IncludeStoragePctFree = false, bool IncludeStorageTablespace = false);
}
