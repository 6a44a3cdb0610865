/*
 * Holds an encoding name and a nullable flag for including dependencies.
 */
namespace ZalriLio.Flyway.ComparisonCommandLine.Api;

public sealed record GenerateScriptsSettings(string Encoding, bool? IncludeDependencies);
