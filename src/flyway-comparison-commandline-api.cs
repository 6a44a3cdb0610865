/*
 * Immutable records carry requests into, and results out of, a comparison and apply step: what to
 * apply and where, what to compare, a summary of an apply, and each difference found between
 * source and target objects. Each record gets value equality from the record keyword, while
 * collection and object properties compare with their own Equals. The hand-written constructors
 * and Deconstruct methods mirror positional records, and the init setters allow copying with
 * `with` expressions.
 */
using System.Collections.Generic;

namespace ZalriLio.Flyway.ComparisonCommandLine.Api;

public sealed record ApplyRequest
{
  /// <summary>
  /// Parameter names match property names exactly, which is why the body assigns through this; no
  /// argument is checked for null.
  /// </summary>
  public ApplyRequest(string Artifact, IReadOnlyCollection<string> Changes, ComparisonSource Target, bool DryRun, ApplySettings ApplySettings)
  {
    this.Artifact = Artifact;
    this.Changes = Changes;
    this.Target = Target;
    this.DryRun = DryRun;
    this.ApplySettings = ApplySettings;
  }

  public string Artifact { get; init; }
  public IReadOnlyCollection<string> Changes { get; init; }
  public ComparisonSource Target { get; init; }
  public bool DryRun { get; init; }
  public ApplySettings ApplySettings { get; init; }

  /// <summary>
  /// The out parameters follow the constructor order, so var (artifact, changes, target, dryRun,
  /// settings) = request; unpacks in that order.
  /// </summary>
  public void Deconstruct(out string Artifact, out IReadOnlyCollection<string> Changes, out ComparisonSource Target, out bool DryRun, out ApplySettings ApplySettings)
  {
    Artifact = this.Artifact;
    Changes = this.Changes;
    Target = this.Target;
    DryRun = this.DryRun;
    ApplySettings = this.ApplySettings;
  }
}

public sealed record ApplySettings
{
  public ApplySettings(bool? IncludeDependencies)
  {
    this.IncludeDependencies = IncludeDependencies;
  }

  /// <summary>
  /// Nullable, so an unset choice (null) stays distinct from an explicit true or false.
  /// </summary>
  public bool? IncludeDependencies { get; init; }

  public void Deconstruct(out bool? IncludeDependencies)
  {
    IncludeDependencies = this.IncludeDependencies;
  }
}

/// <summary>
/// The compiler generates the constructor, properties and Deconstruct that the other records write
/// by hand. Not sealed, so equality also requires the same runtime type.
/// </summary>
public record CompareRequest(string ProjectId, ComparisonSource Source, ComparisonSource Target, IReadOnlyDictionary<string, string> SchemaMapping,
  IReadOnlyCollection<FilterExpression> Excludes, string OutputComparisonPath, ComparisonSettings ComparisonSettings, bool FetchDiffText, object UserData);

public sealed record ComparisonApplySummary
{
  /// <summary>
  /// Messages and Warnings share the ComparisonWarning element type and are told apart only by
  /// which property holds them.
  /// </summary>
  public ComparisonApplySummary(IReadOnlyCollection<ComparisonWarning> Messages, IReadOnlyCollection<ComparisonWarning> Warnings, IReadOnlyCollection<string> IncludedDependencies, IReadOnlyCollection<string> FilesChanged)
  {
    this.Messages = Messages;
    this.Warnings = Warnings;
    this.IncludedDependencies = IncludedDependencies;
    this.FilesChanged = FilesChanged;
  }

  public IReadOnlyCollection<ComparisonWarning> Messages { get; init; }
  public IReadOnlyCollection<ComparisonWarning> Warnings { get; init; }
  public IReadOnlyCollection<string> IncludedDependencies { get; init; }
  public IReadOnlyCollection<string> FilesChanged { get; init; }

  public void Deconstruct(out IReadOnlyCollection<ComparisonWarning> Messages, out IReadOnlyCollection<ComparisonWarning> Warnings, out IReadOnlyCollection<string> IncludedDependencies, out IReadOnlyCollection<string> FilesChanged)
  {
    Messages = this.Messages;
    Warnings = this.Warnings;
    IncludedDependencies = this.IncludedDependencies;
    FilesChanged = this.FilesChanged;
  }
}

public sealed record ComparisonDifference
{
  /// <summary>
  /// Separate source and target slots let one difference describe both sides, and nothing here
  /// requires either to be non-null.
  /// </summary>
  public ComparisonDifference(string Id, ComparisonDifferenceObject ObjectInSource, ComparisonDifferenceObject ObjectInTarget, ComparisonDifferenceType DifferenceType, string ObjectType)
  {
    this.Id = Id;
    this.ObjectInSource = ObjectInSource;
    this.ObjectInTarget = ObjectInTarget;
    this.DifferenceType = DifferenceType;
    this.ObjectType = ObjectType;
  }

  public string Id { get; init; }
  public ComparisonDifferenceObject ObjectInSource { get; init; }
  public ComparisonDifferenceObject ObjectInTarget { get; init; }
  public ComparisonDifferenceType DifferenceType { get; init; }
  public string ObjectType { get; init; }

  public void Deconstruct(out string Id, out ComparisonDifferenceObject ObjectInSource, out ComparisonDifferenceObject ObjectInTarget, out ComparisonDifferenceType DifferenceType, out string ObjectType)
  {
    Id = this.Id;
    ObjectInSource = this.ObjectInSource;
    ObjectInTarget = this.ObjectInTarget;
    DifferenceType = this.DifferenceType;
    ObjectType = this.ObjectType;
  }
}

public sealed record ComparisonDifferenceObject
{
  /// <summary>
  /// Name and Schema are stored separately, and nothing here combines them into one qualified name.
  /// </summary>
  public ComparisonDifferenceObject(string Name, string Schema, string Definition)
  {
    this.Name = Name;
    this.Schema = Schema;
    this.Definition = Definition;
  }

  public string Name { get; init; }
  public string Schema { get; init; }
  public string Definition { get; init; }

  public void Deconstruct(out string Name, out string Schema, out string Definition)
  {
    Name = this.Name;
    Schema = this.Schema;
    Definition = this.Definition;
  }
}
