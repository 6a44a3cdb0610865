/*
 * Represents a failed artifact deserialization, created from a plain message or from a
 * ComparisonError DTO; the reported code is always ArtifactDeserializeFailed.
 */
using ZalriLio.Flyway.ComparisonCommandLine.Api.Dtos;

namespace ZalriLio.Flyway.ComparisonCommandLine.Api.Exceptions;

public sealed class ComparisonArtifactDeserializeFailedException : ComparisonCapabilityException
{
    public override ComparisonError.Codes Code => ComparisonError.Codes.ArtifactDeserializeFailed;

    /// <summary>
    /// The constructor is private, so instances come only from the factories below.
    /// </summary>
    private ComparisonArtifactDeserializeFailedException(string message) : base(message)
    {
    }

    public static ComparisonArtifactDeserializeFailedException FromMessage(string message)
    {
        return new ComparisonArtifactDeserializeFailedException(message);
    }

    public static ComparisonArtifactDeserializeFailedException FromDto(ComparisonError error)
    {
        // Keeps only the DTO's message; its code, stack trace and inner error are discarded.
        return new ComparisonArtifactDeserializeFailedException(error.Message);
    }
}
