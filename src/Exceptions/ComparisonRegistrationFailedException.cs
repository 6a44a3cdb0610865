/*
 * Represents a failed registration, built from a message or a ComparisonError DTO; the reported
 * code is always RegistrationFailed.
 */
using ZalriLio.Flyway.ComparisonCommandLine.Api.Dtos;

namespace ZalriLio.Flyway.ComparisonCommandLine.Api.Exceptions;

public sealed class ComparisonRegistrationFailedException : ComparisonCapabilityException
{
    public override ComparisonError.Codes Code => ComparisonError.Codes.RegistrationFailed;

    /// <summary>
    /// The constructor is private, so instances come only from the two factories.
    /// </summary>
    private ComparisonRegistrationFailedException(string message) : base(message)
    {
    }

    public static ComparisonRegistrationFailedException FromMessage(string message)
    {
        return new ComparisonRegistrationFailedException(message);
    }

    public static ComparisonRegistrationFailedException FromDto(ComparisonError error)
    {
        // Keeps only the DTO's message; its code, stack trace and inner error are discarded.
        return new ComparisonRegistrationFailedException(error.Message);
    }
}
