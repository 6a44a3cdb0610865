using System.Text.Json;
using ZalriLio.Flyway.ComparisonCommandLine.Api;
using ZalriLio.Flyway.ComparisonCommandLine.Api.Dtos;
using ZalriLio.Flyway.ComparisonCommandLine.Api.Exceptions;
using ZalriLio.Flyway.ComparisonCommandLine.Api.Progress;

// 1. A request comparing a local database with a scripts folder, as the command line reads it.
var request = new CompareRequest(
    ProjectId: "example",
    Source: new DatabaseSource("jdbc:postgresql://localhost:5432/shop", "shop_user", "shop_password", new[] { "public" }, null),
    Target: new ScriptsFolderSource("migrations", new[] { "public" }),
    SchemaMapping: new Dictionary<string, string>(),
    Excludes: Array.Empty<FilterExpression>(),
    OutputComparisonPath: "comparison.json",
    ComparisonSettings: new ComparisonSettings(),
    FetchDiffText: true,
    UserData: "example run");
Console.WriteLine(JsonSerializer.Serialize(request));

// 2. An error record the command line answered with, turned into a typed exception.
var error = JsonSerializer.Deserialize<ComparisonError>(
    """{"Code":7,"Message":"Could not connect to localhost:5432","StackTrace":"at Connect","InnerError":{"Code":0,"Message":"Connection refused","StackTrace":"at Socket","InnerError":null}}""")!;
ComparisonCapabilityException exception = error.Code switch
{
    ComparisonError.Codes.DatabaseConnectionFailed => ComparisonDatabaseConnectionFailedException.FromDto(error),
    ComparisonError.Codes.ComparisonFailed => ComparisonFailedException.FromDto(error),
    _ => ComparisonUnhandledException.FromDto(error),
};
Console.WriteLine($"{exception.GetType().Name} ({exception.Code}): {exception.Message}");

// 3. Progress in two halves, the second shared by two tasks; disposing reports the last aggregate.
var progress = new ConsoleProgress();
progress.Partition(0, 50).Report("Read source", 100);
using (var parallel = progress.Partition(50, 100).Parallel(2))
{
    parallel[0].Report("Read schema public", 100);
    parallel[1].Report("Read schema sales", 50);
}

sealed class ConsoleProgress : IProgress<ProgressMessage>
{
    public void Report(ProgressMessage value) => Console.WriteLine($"{value.Percentage,3}% {value.Message}");
}
