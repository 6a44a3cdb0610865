/*
 * Represents a failure while generating scripts or retrieving object details. Unlike its siblings,
 * it stores the error code it was given and derives ScriptType from that code, so one class covers
 * several codes.
 */
using ZalriLio.Flyway.ComparisonCommandLine.Api.Dtos;

namespace ZalriLio.Flyway.ComparisonCommandLine.Api.Exceptions;

public sealed class ComparisonGenerateScriptsException : ComparisonCapabilityException
{
    public override ComparisonError.Codes Code { get; }
        
    public ErrorType ScriptType { get; }

    private ComparisonGenerateScriptsException(string message, ComparisonError.Codes code) : base(message)
    {
        Code = code;
        // Maps the code to a category, for example GenerateUndoScriptFailed gives UndoScript.
        // Every code other than the two listed, including unrelated ones passed through FromDto,
        // falls back to DeploymentScript.
        ScriptType = code switch
        {
            ComparisonError.Codes.GenerateUndoScriptFailed => ErrorType.UndoScript,
            ComparisonError.Codes.RetrieveObjectDetailsFailed => ErrorType.ObjectDetails,
            _ => ErrorType.DeploymentScript
        };
    }

    public static ComparisonGenerateScriptsException FromDeploymentScriptMessage(string message)
    {
        // A message-only failure is always treated as a deployment-script failure.
        return new ComparisonGenerateScriptsException(message, ComparisonError.Codes.GenerateDeploymentScriptFailed);
    }

    public static ComparisonGenerateScriptsException FromDto(ComparisonError error)
    {
        // Passes the DTO's own code through unchanged, so Code reflects the DTO and not a fixed
        // value.
        return new ComparisonGenerateScriptsException(error.Message, error.Code);
    }

    public enum ErrorType
    {
        DeploymentScript,
        UndoScript,
        ObjectDetails
    }
}
