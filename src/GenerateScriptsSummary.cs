/*
 * Groups two deployment details summaries, one forward and one undo, with one object details
 * summary.
 */
namespace ZalriLio.Flyway.ComparisonCommandLine.Api;

public sealed record GenerateScriptsSummary(DeploymentDetailsSummary DeploymentDetailsSummary,
                                            DeploymentDetailsSummary UndoDetailsSummary,
                                            ObjectDetailsSummary ObjectDetailsSummary);
