/*
 * Represents a failure in invalid-object detection, built from a message or a ComparisonError DTO,
 * and always reports the InvalidObjectDetectionFailed code.
 */
using ZalriLio.Flyway.ComparisonCommandLine.Api.Dtos;

namespace ZalriLio.Flyway.ComparisonCommandLine.Api.Exceptions;

public sealed class InvalidObjectDetectionFailedException : ComparisonCapabilityException
{
    public override ComparisonError.Codes Code => ComparisonError.Codes.InvalidObjectDetectionFailed;

    /// <summary>
    /// The constructor is private, so instances come only from the two factories.
    /// </summary>
    private InvalidObjectDetectionFailedException(string message) : base(message)
    {
    }

    public static InvalidObjectDetectionFailedException FromMessage(string message)
    {
        return new InvalidObjectDetectionFailedException(message);
    }

    public static InvalidObjectDetectionFailedException FromDto(ComparisonError error)
    {
        // Keeps only the DTO's message; its code, stack trace and inner error are discarded.
        return new InvalidObjectDetectionFailedException(error.Message);
    }
}
