/*
 * Represents a failed apply-to-target step, built from a plain message or from a ComparisonError
 * DTO; it always reports ApplyToTargetFailed, whatever code the DTO carries.
 */
using ZalriLio.Flyway.ComparisonCommandLine.Api.Dtos;

namespace ZalriLio.Flyway.ComparisonCommandLine.Api.Exceptions;

public sealed class ComparisonApplyToTargetFailedException : ComparisonCapabilityException
{
    public override ComparisonError.Codes Code => ComparisonError.Codes.ApplyToTargetFailed;

    /// <summary>
    /// The constructor is private, so the two static factories are the only way to create this
    /// exception.
    /// </summary>
    private ComparisonApplyToTargetFailedException(string message) : base(message)
    {
    }

    public static ComparisonApplyToTargetFailedException FromMessage(string message)
    {
        return new ComparisonApplyToTargetFailedException(message);
    }

    public static ComparisonApplyToTargetFailedException FromDto(ComparisonError error)
    {
        // Only the DTO's message is kept; its code, stack trace and inner error are dropped.
        return new ComparisonApplyToTargetFailedException(error.Message);
    }
}
