namespace ZalriLio.Flyway.ComparisonCommandLine.Api;

/// <summary>
/// An object referenced by a warning.
/// </summary>
/// <param name="Id">Object identifier.</param>
/// <param name="ObjectType">Objet type.</param>
public sealed record WarningObject(string Id, string ObjectType);
