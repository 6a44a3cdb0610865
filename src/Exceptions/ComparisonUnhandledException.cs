/*
 * Represents an unhandled error. When it is built from a ComparisonError DTO, it collects the
 * stack traces of that error and of its chain of inner errors, and reports them ahead of its own
 * .NET stack trace.
 */
using ZalriLio.Flyway.ComparisonCommandLine.Api.Dtos;

namespace ZalriLio.Flyway.ComparisonCommandLine.Api.Exceptions;

public sealed class ComparisonUnhandledException : ComparisonCapabilityException
{
    private readonly IReadOnlyCollection<string> _stackTraces;

    public override ComparisonError.Codes Code => ComparisonError.Codes.Unhandled;

    /// <summary>
    /// Joins the remote traces with newlines and appends the local trace only if one exists. The
    /// local trace is null until the exception is thrown, so an unthrown instance shows only the
    /// DTO traces.
    /// </summary>
    public override string? StackTrace => string.Join(Environment.NewLine, _stackTraces.Concat(base.StackTrace is null ? Enumerable.Empty<string>() : new[] { base.StackTrace }));

    private ComparisonUnhandledException(string message, IReadOnlyCollection<string> stackTraces) : base(message)
    {
        _stackTraces = stackTraces;
    }

    public static ComparisonUnhandledException FromMessage(string message)
    {
        // A message-only instance has no remote traces, so StackTrace holds only the local one.
        return new ComparisonUnhandledException(message, Array.Empty<string>());
    }

    public static ComparisonUnhandledException FromDto(ComparisonError error)
    {
        // The sequence is materialised once with ToList, so the recursion is not repeated on every
        // StackTrace read.
        return new ComparisonUnhandledException(error.Message, ComparisonErrorToStackTraces(error).ToList());
    }

    /// <summary>
    /// Walks the inner-error chain depth-first and yields the innermost trace first. For error A
    /// with inner B, whose inner is C, the order is C, B, A, and any error with a null trace is
    /// skipped.
    /// </summary>
    private static IEnumerable<string> ComparisonErrorToStackTraces(ComparisonError error)
    {
        if (error.InnerError is not null)
        {
            foreach (var innerStackTrace in ComparisonErrorToStackTraces(error.InnerError))
            {
                yield return innerStackTrace;
            }
        }
            
        if (error.StackTrace is not null)
        {
            yield return error.StackTrace;
        }
    }
}
