#nullable enable
using static ZalriLio.Flyway.ComparisonCommandLine.Api.Dtos.ComparisonError.Codes;

namespace ZalriLio.Flyway.ComparisonCommandLine.Api.Dtos;

/// <summary>
/// THIS SHOULD BE KEPT WITH THE SAME SEMANTICS AS IN ERROR.JAVA
/// </summary>
public sealed record ComparisonError(ComparisonError.Codes Code, string Message, string? StackTrace, ComparisonError? InnerError)
{
    /// <summary>
    /// Any codes added here will need to be added to the corresponding error code enums
    /// in all languages
    ///
    /// Ensure codes are ordered in case of new language being added
    /// </summary>
    public enum Codes
    {
        /// <summary>
        /// Members take their numbers from declaration order starting at zero, so new codes belong
        /// at the end; inserting or reordering shifts every later number.
        /// </summary>
        Unhandled,
        InputTooNew,
        InvalidRequest,
        ArtifactNotFound,
        ArtifactDeserializeFailed,
        ArtifactSerializeFailed,
        RegistrationFailed,
        DatabaseConnectionFailed,
        ComparisonFailed,
        ApplyToTargetFailed,
        GenerateDeploymentScriptFailed,
        GenerateUndoScriptFailed,
        RetrieveObjectDetailsFailed,
        InvalidObjectDetectionFailed,
        UpdatingObjectFiltersFailed,
        SnapshotFailed,
    }
}
