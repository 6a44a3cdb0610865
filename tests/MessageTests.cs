/*
 * Round-trips request, response and settings records through System.Text.Json to pin the JSON
 * shape exchanged with the command line. Property names match constructor parameter names, a
 * source typed as the base record comes back as its concrete kind, and enums are read from their
 * names. Settings omitted from the JSON fall back to the constructor's parameter defaults. RunInfo
 * is caller-defined user data, which shows that a result response carries an arbitrary generic
 * payload through intact.
 */
using System.Text.Json;
using ZalriLio.Flyway.ComparisonCommandLine.Api;
using ZalriLio.Flyway.ComparisonCommandLine.Api.Oracle;
using ZalriLio.Flyway.ComparisonCommandLine.Api.SqlServer;

namespace ComparisonCommandLine.Api.Tests;

public class MessageTests
{
    /// <summary>
    /// This is a record, so the test can compare the deserialized UserData by value.
    /// </summary>
    private sealed record RunInfo(int Run);

    [Fact]
    public void RequestsRoundTripUnderTheirParameterNames()
    {
        // Positional arguments are artifact, change ids, target, dry-run flag and apply settings,
        // and the request is wrapped with a working directory.
        var apply = new ComparisonRequest<ApplyRequest>(
            new ApplyRequest("a.cmp", new[] { "c1", "c2" }, new ScriptsFolderSource("scripts", new[] { "dbo" }), true, new ApplySettings(false)),
            "/tmp/work");

        var json = JsonSerializer.Serialize(apply);
        var read = JsonSerializer.Deserialize<ComparisonRequest<ApplyRequest>>(json)!;

        // The expected prefix fixes both the names and the order of the properties, with Request
        // written before WorkingDirectory. The target's own fields are left out of the pattern
        // because SourceTests checks them.
        Assert.StartsWith("{\"Request\":{\"Artifact\":\"a.cmp\",\"Changes\":[\"c1\",\"c2\"],\"Target\":{", json);
        // The nested ApplySettings object closes the inner request before WorkingDirectory is
        // written.
        Assert.Contains("\"DryRun\":true,\"ApplySettings\":{\"IncludeDependencies\":false}},\"WorkingDirectory\":\"/tmp/work\"}", json);
        Assert.Equal(("a.cmp", "/tmp/work", true, false), (read.Request.Artifact, read.WorkingDirectory, read.Request.DryRun, read.Request.ApplySettings.IncludeDependencies));
        Assert.Equal(new[] { "c1", "c2" }, read.Request.Changes);
        // Target is declared as the base ComparisonSource, so getting a ScriptsFolderSource back
        // shows the type discriminator survives the round trip.
        Assert.Equal("scripts", Assert.IsType<ScriptsFolderSource>(read.Request.Target).Path);

        // Here the input is JSON rather than an object, with explicit nulls for Password and
        // JdbcProperties, which must not stop the read.
        var invalid = JsonSerializer.Deserialize<InvalidObjectsRequest>(
            "{\"ConnectionDetails\":{\"JdbcUrl\":\"jdbc:oracle:thin:@localhost:1521/XE\",\"Username\":\"hr\",\"Password\":null,\"Schemas\":[\"HR\"],\"JdbcProperties\":null},"
            + "\"ComparisonSettings\":{\"FilterFile\":\"f.rgf\"}}")!;

        Assert.Equal("jdbc:oracle:thin:@localhost:1521/XE", invalid.ConnectionDetails.JdbcUrl);
        Assert.Equal(new[] { "HR" }, invalid.ConnectionDetails.Schemas);
        Assert.Equal("f.rgf", invalid.ComparisonSettings.FilterFile);
        // Serializing the parsed object writes ConnectionDetails back under the same name it was
        // read from.
        Assert.Contains("\"ConnectionDetails\":{", JsonSerializer.Serialize(invalid));
    }

    [Fact]
    public void ResponsesReadFromCommandLineJson()
    {
        // DifferenceType and ObjectType arrive as strings, and ObjectInTarget is an explicit null,
        // as for an object that exists only in the source.
        var results = JsonSerializer.Deserialize<ReadResultResponse<RunInfo>>(
            "{\"Comparison\":[{\"Id\":\"7\",\"ObjectInSource\":{\"Name\":\"t\",\"Schema\":\"dbo\",\"Definition\":\"CREATE TABLE t (i int)\"},"
            + "\"ObjectInTarget\":null,\"DifferenceType\":\"OnlyInSource\",\"ObjectType\":\"Table\"}],\"UserData\":{\"Run\":3}}")!;

        var difference = Assert.Single(results.Comparison);
        Assert.Equal(ComparisonDifferenceType.OnlyInSource, difference.DifferenceType);
        Assert.Equal(("t", "dbo"), (difference.ObjectInSource.Name, difference.ObjectInSource.Schema));
        Assert.Null(difference.ObjectInTarget);
        // UserData is deserialized into the generic argument, so RunInfo with Run 3 comes back
        // equal to a newly built one.
        Assert.Equal(new RunInfo(3), results.UserData);

        // All three summaries share Messages, Warnings and IncludedDependencies; only
        // ObjectDetailsSummary adds SelectedObjectDetails.
        var scripts = JsonSerializer.Deserialize<GenerateScriptsSummary>(
            "{\"DeploymentDetailsSummary\":{\"Messages\":[{\"Type\":\"NoData\",\"Severity\":\"Info\",\"Detail\":\"empty\"}],"
            + "\"Warnings\":[{\"Type\":\"NotATable\",\"Severity\":\"Critical\",\"Detail\":\"v\",\"AffectedObjects\":[{\"Id\":\"9\",\"ObjectType\":\"View\"}]}],"
            + "\"IncludedDependencies\":[\"dep\"]},"
            + "\"UndoDetailsSummary\":{\"Messages\":[],\"Warnings\":[],\"IncludedDependencies\":[]},"
            + "\"ObjectDetailsSummary\":{\"Messages\":[],\"Warnings\":[],\"IncludedDependencies\":[],"
            + "\"SelectedObjectDetails\":[{\"Id\":\"7\",\"FullyQualifiedName\":\"dbo.t\",\"DifferenceType\":\"Different\",\"Sql\":\"ALTER TABLE\"}]}}")!;

        var message = Assert.Single(scripts.DeploymentDetailsSummary.Messages);
        Assert.Equal((ComparisonWarningType.NoData, ComparisonWarningSeverity.Info, "empty"), (message.Type, message.Severity, message.Detail));
        // The message JSON has no AffectedObjects property, so the value reads as null rather than
        // as an empty collection.
        Assert.Null(message.AffectedObjects);
        var warning = Assert.Single(scripts.DeploymentDetailsSummary.Warnings);
        Assert.Equal((ComparisonWarningType.NotATable, ComparisonWarningSeverity.Critical), (warning.Type, warning.Severity));
        // The null-forgiving operator is used because this warning supplies AffectedObjects;
        // WarningObject equality is by value.
        Assert.Equal(new WarningObject("9", "View"), Assert.Single(warning.AffectedObjects!));
        Assert.Equal(new[] { "dep" }, scripts.DeploymentDetailsSummary.IncludedDependencies);
        Assert.Empty(scripts.UndoDetailsSummary.Warnings);
        Assert.Equal(new ObjectDetails("7", "dbo.t", ComparisonDifferenceType.Different, "ALTER TABLE"),
                     Assert.Single(scripts.ObjectDetailsSummary.SelectedObjectDetails));

        var invalid = JsonSerializer.Deserialize<InvalidObjectsSummary>(
            "{\"InvalidObjects\":[{\"Id\":\"1\",\"FullyQualifiedName\":\"HR.V1\",\"SchemaName\":\"HR\",\"ObjectName\":\"V1\",\"ObjectType\":\"View\",\"QueryType\":\"Alter\"}]}")!;

        // QueryType is parsed from its name, "Alter".
        Assert.Equal(new InvalidObject("1", "HR.V1", "HR", "V1", "View", QueryType.Alter), Assert.Single(invalid.InvalidObjects));
    }

    [Fact]
    public void SettingsTakeTheirParameterDefaults()
    {
        // An empty JSON object gives a record equal to one built with no arguments, so every field
        // takes its parameter default, for example FilterFile "filter.rgf".
        Assert.Equal(new ComparisonSettings(), JsonSerializer.Deserialize<ComparisonSettings>("{}"));
        Assert.Equal("filter.rgf", JsonSerializer.Deserialize<ComparisonSettings>("{}")!.FilterFile);
        Assert.Equal(new OracleSchemaBehaviourSettings(), JsonSerializer.Deserialize<OracleSchemaBehaviourSettings>("{}"));
        Assert.Equal(new SqlServerSchemaIgnoreSettings(), JsonSerializer.Deserialize<SqlServerSchemaIgnoreSettings>("{}"));

        // Setting one property leaves the others at their defaults, and here those defaults are
        // true.
        var oracle = JsonSerializer.Deserialize<OracleSchemaBehaviourSettings>("{\"IncludeSetDefineOff\":false}")!;
        Assert.Equal(new OracleSchemaBehaviourSettings(IncludeSetDefineOff: false), oracle);
        Assert.True(oracle.IncludeCrossSchemaPermissions && oracle.DetectRenamedColumns && oracle.IncludeSetDefineOffToScripter);

        var sqlServer = JsonSerializer.Deserialize<SqlServerSchemaIgnoreSettings>("{\"IgnoreIndexes\":true}")!;
        Assert.Equal(new SqlServerSchemaIgnoreSettings(IgnoreIndexes: true), sqlServer);
        // With only IgnoreIndexes set, the remaining flags keep their defaults: collations and
        // whitespace are ignored, and comments are not.
        Assert.True(sqlServer.IgnoreCollations && sqlServer.IgnoreWhiteSpace && !sqlServer.IgnoreComments);

        var settings = JsonSerializer.Deserialize<ComparisonSettings>("{\"Oracle\":{\"Edition\":\"ORA$BASE\"}}")!;
        Assert.Equal(new ComparisonSettings(Oracle: new OracleComparisonSettings(Edition: "ORA$BASE")), settings);
        // The nested Oracle settings have defaults of their own, so giving only Edition still
        // yields "IgnoreRules.scpf" and "Filter.scpf".
        Assert.Equal(("IgnoreRules.scpf", "Filter.scpf"), (settings.Oracle!.IgnoreRulesFile, settings.Oracle.FilterFile));
    }
}
