/*
 * Rescales a child's 0 to 100 percentage into the parent's range from start to end, then forwards
 * the report with its message unchanged.
 */
using System;

namespace ZalriLio.Flyway.ComparisonCommandLine.Api.Progress
{
    /// <summary>
    /// A sub-progress which partitions the progress of the parent
    /// </summary>
    internal sealed class PartitionedProgress : IProgress<ProgressMessage>
    {
        private IProgress<ProgressMessage> _parentProgress;
        private float _start;
        private float _end;

        public PartitionedProgress(IProgress<ProgressMessage> innerProgress, float start, float end)
        {
            _parentProgress = innerProgress;
            _start = start;
            _end = end;
        }

        public void Report(ProgressMessage value)
        {
            // For example, start 20, end 60 and child 50 give t = 0.5 and 20 + 40 × 0.5 = 40. t is
            // not clamped, and halfway values round to even, so 42.5 becomes 42.
            var adjustedPercentage = Math.Round(Lerp(_start, _end, value.Percentage / 100f));
            _parentProgress.Report(value with { Percentage = (int)adjustedPercentage });
        }

        private static float Lerp(float a, float b, float t) => a + (b - a) * t;

    }
}
