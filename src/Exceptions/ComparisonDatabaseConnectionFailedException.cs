/*
 * Represents a failed database connection, built from a message or a ComparisonError DTO; the
 * reported code is always DatabaseConnectionFailed.
 */
using ZalriLio.Flyway.ComparisonCommandLine.Api.Dtos;

namespace ZalriLio.Flyway.ComparisonCommandLine.Api.Exceptions;

public sealed class ComparisonDatabaseConnectionFailedException : ComparisonCapabilityException
{
    public override ComparisonError.Codes Code => ComparisonError.Codes.DatabaseConnectionFailed;

    /// <summary>
    /// The constructor is private, so instances come only from the two factories.
    /// </summary>
    private ComparisonDatabaseConnectionFailedException(string message) : base(message)
    {
    }

    public static ComparisonDatabaseConnectionFailedException FromMessage(string message)
    {
        return new ComparisonDatabaseConnectionFailedException(message);
    }

    public static ComparisonDatabaseConnectionFailedException FromDto(ComparisonError error)
    {
        // Keeps only the DTO's message; its code, stack trace and inner error are discarded.
        return new ComparisonDatabaseConnectionFailedException(error.Message);
    }
}
