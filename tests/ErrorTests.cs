/*
 * Checks that error records read from command-line JSON become typed exceptions. Each exception
 * type's FromDto takes the record's message and code, follows its nested InnerError records, and
 * derives the script type or, for unhandled errors, a combined stack trace.
 */
using System.Text.Json;
using ZalriLio.Flyway.ComparisonCommandLine.Api.Dtos;
using ZalriLio.Flyway.ComparisonCommandLine.Api.Exceptions;
using static ZalriLio.Flyway.ComparisonCommandLine.Api.Dtos.ComparisonError.Codes;
using ScriptErrorType = ZalriLio.Flyway.ComparisonCommandLine.Api.Exceptions.ComparisonGenerateScriptsException.ErrorType;

namespace ComparisonCommandLine.Api.Tests;

public class ErrorTests
{
    /// <summary>
    /// The null-forgiving operator is used because every caller passes a complete JSON object, so
    /// deserialization never yields null here.
    /// </summary>
    private static ComparisonError Read(string json) => JsonSerializer.Deserialize<ComparisonError>(json)!;

    [Fact]
    public void ErrorRecordsBecomeTypedExceptions()
    {
        var error = Read("{\"Code\":11,\"Message\":\"undo failed\",\"StackTrace\":\"at Undo\","
                         + "\"InnerError\":{\"Code\":0,\"Message\":\"io\",\"StackTrace\":null,\"InnerError\":null}}");

        // Record equality compares field by field, so this proves the inner error's numeric code 0
        // reads as Unhandled and its null trace and missing inner error come back as nulls.
        Assert.Equal(new ComparisonError(Unhandled, "io", null, null), error.InnerError);

        // The invalid-request exception keeps the message but reports InvalidRequest whatever code
        // the record carried.
        var invalid = ComparisonRequestInvalidException.FromDto(error);
        Assert.Equal(("undo failed", InvalidRequest), (invalid.Message, invalid.Code));

        var scripts = ComparisonGenerateScriptsException.FromDto(error);
        Assert.Equal(("undo failed", GenerateUndoScriptFailed, ScriptErrorType.UndoScript), (scripts.Message, scripts.Code, scripts.ScriptType));
    }

    [Theory]
    [InlineData(GenerateUndoScriptFailed, ScriptErrorType.UndoScript)]
    [InlineData(RetrieveObjectDetailsFailed, ScriptErrorType.ObjectDetails)]
    [InlineData(ComparisonFailed, ScriptErrorType.DeploymentScript)]
    public void ScriptTypeFollowsTheCode(ComparisonError.Codes code, ScriptErrorType expected)
    {
        // Only the code varies between cases, so ScriptType is chosen from the code alone.
        Assert.Equal(expected, ComparisonGenerateScriptsException.FromDto(new ComparisonError(code, "m", null, null)).ScriptType);
    }

    [Fact]
    public void UnhandledStackTracesRunInnermostFirstAndSkipMissingTraces()
    {
        // The middle error has a null trace, so the trace builder has to skip it without adding an
        // empty line.
        var error = Read("{\"Code\":0,\"Message\":\"outer\",\"StackTrace\":\"at Outer\",\"InnerError\":{\"Code\":0,\"Message\":\"middle\",\"StackTrace\":null,"
                         + "\"InnerError\":{\"Code\":0,\"Message\":\"inner\",\"StackTrace\":\"at Inner\",\"InnerError\":null}}}");

        var exception = ComparisonUnhandledException.FromDto(error);

        Assert.Equal(("outer", Unhandled), (exception.Message, exception.Code));
        // Traces are joined innermost first with Environment.NewLine, so the inner trace comes
        // before the outer one.
        Assert.Equal("at Inner" + Environment.NewLine + "at Outer", exception.StackTrace);
    }
}
