namespace ZalriLio.Flyway.ComparisonCommandLine.Api;

/// <summary>
///     Represents a collection of object details for selected database schema objects.
/// </summary>
/// <param name="Messages">Informational messages related to this comparison.</param>
/// <param name="Warnings">Warning messages related to this comparison.</param>
/// <param name="IncludedDependencies">The list of dependencies included in this result.</param>
/// <param name="SelectedObjectDetails">The detailed scripting information of the selected objects.</param>
public record ObjectDetailsSummary(
    IReadOnlyCollection<ComparisonWarning> Messages,
    IReadOnlyCollection<ComparisonWarning> Warnings,
    IReadOnlyCollection<string> IncludedDependencies,
    IReadOnlyCollection<ObjectDetails> SelectedObjectDetails
);
