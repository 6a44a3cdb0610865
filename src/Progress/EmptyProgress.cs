using System;

namespace ZalriLio.Flyway.ComparisonCommandLine.Api.Progress
{
    /// <summary>
    /// A progress that does nothing, used as a placeholder
    /// </summary>
    public sealed class EmptyProgress<T> : IProgress<T>
    {
        /// <summary>
        /// The singleton instance of the empty progress
        /// </summary>
        public static EmptyProgress<T> Instance { get; } = new();

        /// <summary>
        /// Does nothing
        /// </summary>
        /// <param name="value">Ignored</param>
        public void Report(T value)
        {
        }
    }
}
