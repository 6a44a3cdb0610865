/*
 * Bundles an artifact, two change lists, forward and undo script destinations, and settings into
 * one request.
 */
namespace ZalriLio.Flyway.ComparisonCommandLine.Api;

/// <summary>
/// Record equality compares the collection properties through their own Equals, not element by
/// element.
/// </summary>
public sealed record GenerateScriptsRequest(string Artifact,
                                            IReadOnlyCollection<string> Changes,
                                            IReadOnlyCollection<string> ObjectDetailsChanges,
                                            string DestinationScriptPath,
                                            string DestinationUndoScriptPath,
                                            GenerateScriptsSettings Settings);
