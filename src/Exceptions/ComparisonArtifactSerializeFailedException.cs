/*
 * Represents a failed artifact serialization, created from a plain message or from a
 * ComparisonError DTO; the reported code is always ArtifactSerializeFailed.
 */
using ZalriLio.Flyway.ComparisonCommandLine.Api.Dtos;

namespace ZalriLio.Flyway.ComparisonCommandLine.Api.Exceptions;

public sealed class ComparisonArtifactSerializeFailedException : ComparisonCapabilityException
{
    public override ComparisonError.Codes Code => ComparisonError.Codes.ArtifactSerializeFailed;

    /// <summary>
    /// The constructor is private, so instances come only from the factories below.
    /// </summary>
    private ComparisonArtifactSerializeFailedException(string message) : base(message)
    {
    }

    public static ComparisonArtifactSerializeFailedException FromMessage(string message)
    {
        return new ComparisonArtifactSerializeFailedException(message);
    }

    public static ComparisonArtifactSerializeFailedException FromDto(ComparisonError error)
    {
        // Keeps only the DTO's message; its code, stack trace and inner error are discarded.
        return new ComparisonArtifactSerializeFailedException(error.Message);
    }
}
