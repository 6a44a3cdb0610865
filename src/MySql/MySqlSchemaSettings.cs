namespace ZalriLio.Flyway.ComparisonCommandLine.Api.MySql
{
    /// <summary>
    /// Settings for MySql schema filtering.
    /// </summary>
    public sealed record MySqlSchemaSettings(MySqlSchemaIgnoreSettings? Ignores = null);
}
