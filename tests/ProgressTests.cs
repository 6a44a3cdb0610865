/*
 * Tests the progress helpers. Partition maps a child's 0–100 onto a range of the parent, Parallel
 * splits a reporter into slots and reports their mean, and Report clamps to 0–100. Recorder keeps
 * messages in arrival order.
 */
using ZalriLio.Flyway.ComparisonCommandLine.Api.Progress;

namespace ComparisonCommandLine.Api.Tests;

public class ProgressTests
{
    private sealed class Recorder : IProgress<ProgressMessage>
    {
        public List<ProgressMessage> Messages { get; } = new();

        public void Report(ProgressMessage value) => Messages.Add(value);
    }

    [Fact]
    public void PartitionAndParallelReachTheOuterProgress()
    {
        var outer = new Recorder();

        // 50% of the range 0–50 reports 25.
        outer.Partition(0, 50).Report("half", 50);
        using (var parallel = outer.Partition(50, 100).Parallel(2))
        {
            parallel[0].Report("first", 100);
            parallel[1].Report("second", 100);
        }

        // Slot 0 at 100 with slot 1 at 0 gives a mean of 50, which maps to 50 + 50 × 0.5 = 75.
        // Both slots at 100 give 100.
        Assert.Equal(new[] { new ProgressMessage("half", 25), new ProgressMessage("first", 75), new ProgressMessage("second", 100) }, outer.Messages);
    }

    [Fact]
    public void ReportClampsAndPartitionRoundsHalvesToEven()
    {
        var outer = new Recorder();

        outer.Report("above", 120);
        outer.Report("below", -5);
        // The value 40 + 5 × 0.5 = 42.5 rounds to the even 42.
        outer.Partition(40, 45).Report("half", 50);

        Assert.Equal(new[] { 100, 0, 42 }, outer.Messages.Select(m => m.Percentage));
    }

    [Fact]
    public void ParallelReportsTheMeanOfAllSlotsUntilDisposed()
    {
        var outer = new Recorder();
        var parallel = outer.Parallel(4);

        parallel[0].Report("a", 100);
        parallel[1].Report("b", 50);
        parallel.Dispose();
        parallel[2].Report("late", 100);

        // The mean of 100, 50, 0 and 0 comes out as 37. The report made after Dispose is dropped.
        Assert.Equal(new ProgressMessage("b", 37), outer.Messages.Last());
        Assert.Equal(2, outer.Messages.Count);
    }
}
