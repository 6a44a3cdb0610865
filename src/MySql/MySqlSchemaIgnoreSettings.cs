namespace ZalriLio.Flyway.ComparisonCommandLine.Api.MySql
{
    /// <summary>
    /// Settings for ignores.
    /// </summary>
    public sealed record MySqlSchemaIgnoreSettings(string IgnoreNewlinesInTextObjects = "off");
}
