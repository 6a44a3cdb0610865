/*
 * Represents a failed comparison, created from a message or from a ComparisonError DTO, and always
 * reports the ComparisonFailed code.
 */
using ZalriLio.Flyway.ComparisonCommandLine.Api.Dtos;

namespace ZalriLio.Flyway.ComparisonCommandLine.Api.Exceptions;

public sealed class ComparisonFailedException : ComparisonCapabilityException
{
    public override ComparisonError.Codes Code => ComparisonError.Codes.ComparisonFailed;

    /// <summary>
    /// The constructor is private, so instances come only from the two factories.
    /// </summary>
    private ComparisonFailedException(string message) : base(message)
    {
    }

    public static ComparisonFailedException FromMessage(string message)
    {
        return new ComparisonFailedException(message);
    }

    public static ComparisonFailedException FromDto(ComparisonError error)
    {
        // Only the message is kept; the DTO's other fields are dropped.
        return new ComparisonFailedException(error.Message);
    }
}
