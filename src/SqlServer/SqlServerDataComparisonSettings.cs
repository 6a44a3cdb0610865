namespace ZalriLio.Flyway.ComparisonCommandLine.Api.SqlServer;

/// <summary>
/// Options related to data comparison for SQL server.
/// </summary>
/// <param name="CompressTemporaryFiles">Whether temporary files should be written in a compressed format. Defaults to false.</param>
/// <param name="ForceBinaryCollation">Whether columns with a case-sensitive collation should always be compared using a case-sensitive algorithm. Defaults to false.</param>
/// <param name="TreatEmptyStringAsNull">Whether to treat empty strings as null values. Defaults to false.</param>
/// <param name="TrimTrailingWhiteSpace">Whether to trim trailing white space when comparing string values. Defaults to false.</param>
/// <param name="UseChecksumComparison">Whether to use checksum (hash) comparsion when comparing rows. Defaults to false.</param>
/// <param name="UseMaxPrecisionForFloatComparison">Whether to use maximum precision when comparing floating-point numbers. Defaults to false.</param>
public sealed record SqlServerDataComparisonSettings(
    bool CompressTemporaryFiles = false,
    bool ForceBinaryCollation = false,
    bool TreatEmptyStringAsNull = false,
    bool TrimTrailingWhiteSpace = false,
    bool UseChecksumComparison = false,
    bool UseMaxPrecisionForFloatComparison = false
);
