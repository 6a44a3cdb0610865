/*
 * Represents a missing artifact, built from a message or a ComparisonError DTO, with a fixed
 * ArtifactNotFound code.
 */
using ZalriLio.Flyway.ComparisonCommandLine.Api.Dtos;

namespace ZalriLio.Flyway.ComparisonCommandLine.Api.Exceptions;

public sealed class ComparisonArtifactNotFoundException : ComparisonCapabilityException
{
    public override ComparisonError.Codes Code => ComparisonError.Codes.ArtifactNotFound;

    /// <summary>
    /// The constructor is private, so instances come only from FromMessage or FromDto.
    /// </summary>
    private ComparisonArtifactNotFoundException(string message) : base(message)
    {
    }

    public static ComparisonArtifactNotFoundException FromMessage(string message)
    {
        return new ComparisonArtifactNotFoundException(message);
    }

    public static ComparisonArtifactNotFoundException FromDto(ComparisonError error)
    {
        // Only the message survives; the DTO's code, stack trace and inner error are ignored.
        return new ComparisonArtifactNotFoundException(error.Message);
    }
}
