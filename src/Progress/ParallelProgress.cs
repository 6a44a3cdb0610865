/*
 * Splits one progress sink into count indexed child progresses and merges their reports back into
 * it. Children push (index, message) pairs into a shared unbounded channel. A background task
 * started in Create averages each child's latest percentage and reports that average to the
 * parent. Disposal completes the channel and waits for that task, so reports queued before
 * disposal still reach the parent.
 */
using System;
using System.Linq;
using System.Threading.Channels;
using System.Threading.Tasks;

namespace ZalriLio.Flyway.ComparisonCommandLine.Api.Progress
{
    /// <summary>
    /// An aggregated progress which forwards progress to its only its inner progress, and figures out the total progress from the progresses which are not forwarded
    /// </summary>
    public sealed class ParallelProgress : IAsyncDisposable, IDisposable
    {
        private readonly Channel<(int index, ProgressMessage message)> _channel;
        private readonly WriterProgress[] _writers;
        private readonly Task _reader;

        private ParallelProgress(WriterProgress[] writers, Task reader, Channel<(int index, ProgressMessage message)> channel)
        {
            _writers = writers;
            _reader = reader;
            _channel = channel;
        }

        internal static ParallelProgress Create(IProgress<ProgressMessage> progress, int count)
        {
            var channel = Channel.CreateUnbounded<(int index, ProgressMessage message)>();
            var writers = Enumerable.Range(0, count)
                .Select(i => new WriterProgress(i, channel.Writer))
                .ToArray();

            // The loop ends only after the writer is completed and every queued pair has been
            // read.
            var reader = Task.Run(async () =>
            {
                var percentages = new int[count];
                await foreach (var (index, message) in channel.Reader.ReadAllAsync())
                {
                    // The new value replaces the old one rather than adding to it, so a child
                    // reporting 40 then 70 counts as 70. With count 3 and latest values 100, 0 and
                    // 0, integer division of 100 by 3 reports 33. The forwarded text is the text
                    // of the report just read.
                    percentages[index] = message.Percentage;
                    progress.Report(message with { Percentage = percentages.Sum() / count });
                }
            });

            return new ParallelProgress(writers, reader, channel);
        }

        /// <summary>
        /// Gets the progress object for the given operation
        /// </summary>
        public IProgress<ProgressMessage> this[int index] => _writers[index];

        /// <summary>
        /// Reports the final progress
        /// </summary>
        public void Dispose()
        {
            _channel.Writer.Complete();
            // Blocks until the reader has drained the channel, and rethrows any exception the
            // parent's Report raised inside it.
            Task.Run(async () => await _reader).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Reports the final progress
        /// </summary>
        public ValueTask DisposeAsync()
        {
            _channel.Writer.Complete();
            return new ValueTask(_reader);
        }

        private sealed class WriterProgress : IProgress<ProgressMessage>
        {
            private int _id;
            private ChannelWriter<(int index, ProgressMessage message)> _writer;
            public WriterProgress(int id, ChannelWriter<(int index, ProgressMessage message)> writer)
            {
                _id = id;
                _writer = writer;
            }

            public void Report(ProgressMessage value)
            {
                // Never blocks. After disposal completes the channel, TryWrite returns false and
                // the report is silently dropped.
                _writer.TryWrite((_id, value));
            }
        }
    }
}
