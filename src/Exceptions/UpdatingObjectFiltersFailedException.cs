/*
 * Represents a failed update of object filters, created from a message or a ComparisonError DTO;
 * the reported code is always UpdatingObjectFiltersFailed.
 */
using ZalriLio.Flyway.ComparisonCommandLine.Api.Dtos;

namespace ZalriLio.Flyway.ComparisonCommandLine.Api.Exceptions;

public sealed class UpdatingObjectFiltersFailedException : ComparisonCapabilityException
{
    public override ComparisonError.Codes Code => ComparisonError.Codes.UpdatingObjectFiltersFailed;

    /// <summary>
    /// The constructor is private, so instances come only from the two factories.
    /// </summary>
    private UpdatingObjectFiltersFailedException(string message) : base(message)
    {
    }

    public static UpdatingObjectFiltersFailedException FromMessage(string message)
    {
        return new UpdatingObjectFiltersFailedException(message);
    }

    public static UpdatingObjectFiltersFailedException FromDto(ComparisonError error)
    {
        // Only the message is kept; the DTO's other fields are dropped.
        return new UpdatingObjectFiltersFailedException(error.Message);
    }
}
