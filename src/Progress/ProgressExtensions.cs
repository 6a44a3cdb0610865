using System;

namespace ZalriLio.Flyway.ComparisonCommandLine.Api.Progress
{
    /// <summary>
    /// Extensions methods for progresses
    /// </summary>
    public static class ProgressExtensions
    {
        /// <summary>
        /// Reports the progress with a given message and percentage
        /// </summary>
        /// <param name="progress">The progress to report to</param>
        /// <param name="message">The progress message</param>
        /// <param name="percentage">The percent done</param>
        public static void Report(this IProgress<ProgressMessage> progress, string message, int percentage)
        {
            // Out-of-range values are clamped, so 120 is reported as 100 and -5 as 0.
            progress.Report(new ProgressMessage(message, Math.Clamp(percentage, 0, 100)));
        }

        /// <summary>
        /// Partions the given deterministic progress, so that the range of 0 to 100 maps to the range of <paramref name="start"/> to <paramref name="end"/>
        /// </summary>
        /// <param name="progress">The progress to report to</param>
        /// <param name="start">The start of the range</param>
        /// <param name="end">The end of the range</param>
        /// <returns>An adjusted progress</returns>
        public static IProgress<ProgressMessage> Partition(this IProgress<ProgressMessage> progress, float start, float end)
        {
            // Start and end are neither checked nor clamped; an end below start makes reported
            // progress run backwards.
            return new PartitionedProgress(progress, start, end);
        }

        /// <summary>
        /// Forks the progress so that <paramref name="count" /> task can independently report progress, and an aggregated progress will be reported to the progress
        /// </summary>
        /// <param name="progress">The progress to report to</param>
        /// <param name="count">The count of tasks</param>
        /// <returns>A inderterminate progress</returns>
        public static ParallelProgress Parallel(this IProgress<ProgressMessage> progress, int count)
        {
            // The result must be disposed so the final aggregate reaches this progress; reports
            // sent after disposal are lost.
            return ParallelProgress.Create(progress, count);
        }
    }
}
