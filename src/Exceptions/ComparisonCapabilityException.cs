/*
 * Acts as the shared base for the comparison exceptions, so that each subclass must report the
 * ComparisonError code it represents.
 */
using ZalriLio.Flyway.ComparisonCommandLine.Api.Dtos;

namespace ZalriLio.Flyway.ComparisonCommandLine.Api.Exceptions;

public abstract class ComparisonCapabilityException : Exception
{
    /// <summary>
    /// Each subclass fixes this value or, in the script-generation case, stores it.
    /// </summary>
    public abstract ComparisonError.Codes Code { get; }

    protected ComparisonCapabilityException(string message) : base(message)
    {
    }
}
