namespace ZalriLio.Flyway.ComparisonCommandLine.Api;

/// <summary>
///     Response containing comparison results with user-defined data.
/// </summary>
/// <typeparam name="TUserData">The type of user-defined data.</typeparam>
/// <param name="Comparison">The collection of comparison differences.</param>
/// <param name="UserData">User-defined data associated with the comparison results.</param>
public sealed record ReadResultResponse<TUserData>(IReadOnlyCollection<ComparisonDifference> Comparison, TUserData UserData);

/// <summary>
///     Request to read comparison results.
/// </summary>
/// <param name="Artifact">The path to the comparison artifact.</param>
public sealed record ReadResultRequest(string Artifact);
