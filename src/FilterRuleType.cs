using System.Text.Json.Serialization;

namespace ZalriLio.Flyway.ComparisonCommandLine.Api;

/// <summary>
/// For backwards compatibility reasons we must support an
/// expansive version and an equal rar version of the same field
/// </summary>
[JsonConverter(typeof(JsonStringEnumConverter))]
public enum FilterRuleType
{
    /// <summary>
    /// Members travel as their names in JSON, so renaming any of them breaks existing payloads.
    /// </summary>
    HideOrExclude,
    Hide,
    Exclude,
    Show,
    Include
}
