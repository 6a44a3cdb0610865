namespace ZalriLio.Flyway.ComparisonCommandLine.Api.Progress
{
    /// <summary>
    /// A progress message
    /// </summary>
    /// <param name="Message">The message describing the progress</param>
    /// <param name="Percentage">The progress in percent</param>
    public sealed record ProgressMessage(string Message, int Percentage);
}
