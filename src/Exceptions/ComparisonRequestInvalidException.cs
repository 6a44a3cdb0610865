/*
 * Represents an invalid request, created from a message or a ComparisonError DTO, and always
 * reports the InvalidRequest code.
 */
using ZalriLio.Flyway.ComparisonCommandLine.Api.Dtos;

namespace ZalriLio.Flyway.ComparisonCommandLine.Api.Exceptions;

public sealed class ComparisonRequestInvalidException : ComparisonCapabilityException
{
    public override ComparisonError.Codes Code => ComparisonError.Codes.InvalidRequest;

    /// <summary>
    /// The constructor is private, so instances come only from the two factories.
    /// </summary>
    private ComparisonRequestInvalidException(string message) : base(message)
    {
    }

    public static ComparisonRequestInvalidException FromMessage(string message)
    {
        return new ComparisonRequestInvalidException(message);
    }

    public static ComparisonRequestInvalidException FromDto(ComparisonError error)
    {
        // Only the message is kept; the DTO's other fields are dropped.
        return new ComparisonRequestInvalidException(error.Message);
    }
}
