/*
 * Signals that the engine needs an update because the input is too new; it is built from a message
 * or a DTO, and the reported code is always InputTooNew.
 */
using ZalriLio.Flyway.ComparisonCommandLine.Api.Dtos;

namespace ZalriLio.Flyway.ComparisonCommandLine.Api.Exceptions;

public sealed class EngineUpdateRequiredException : ComparisonCapabilityException
{
    public override ComparisonError.Codes Code => ComparisonError.Codes.InputTooNew;

    /// <summary>
    /// The constructor is private, so instances come only from the two factories.
    /// </summary>
    private EngineUpdateRequiredException(string message) : base(message)
    {
    }

    public static EngineUpdateRequiredException FromMessage(string message)
    {
        return new EngineUpdateRequiredException(message);
    }

    public static EngineUpdateRequiredException FromDto(ComparisonError error)
    {
        // Only the DTO's message is kept.
        return new EngineUpdateRequiredException(error.Message);
    }
}
