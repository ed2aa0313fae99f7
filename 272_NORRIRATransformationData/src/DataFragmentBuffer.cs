namespace NORRIRA.Transformation.Data
{
    using System;
    using NORRIRA.Core;
    using NORRIRA.Transformation.Data.Utils;

    /// <summary>
    /// Buffers Data while waiting for Data ordering
    /// </summary>
    public class DataFragmentBuffer
    {
        /// <summary>
        /// The buffer holds stream bytes from offset upward. Index 0 of data is always the byte at
        /// offset.
        /// </summary>
        private readonly int maxSize;
        private readonly Data data;
        private readonly RangeCollection fragmentRanges;
        private uint offset;
        private uint postLengthThreshold;

        /// <summary>
        /// Creates new instance
        /// </summary>
        /// <param name="offset">Offset of stream</param>
        /// <param name="maxSize">Buffer size</param>
        public DataFragmentBuffer(uint offset, int maxSize)
        {
            this.fragmentRanges = new RangeCollection();
            this.offset = offset;
            this.maxSize = maxSize;
            this.postLengthThreshold = (uint)this.maxSize;
            this.data = new Data(this.maxSize);
        }

        /// <summary>
        /// Post data
        /// </summary>
        /// <param name="source">Source data array</param>
        /// <param name="sourceIndex">Source index</param>
        /// <param name="count">Count</param>
        /// <param name="fragmentOffset">Offset</param>
        /// <param name="endFragment">End marker</param>
        /// <param name="postAction">Post action</param>
        public void Post(byte[] source, int sourceIndex, int count, uint fragmentOffset, bool endFragment, Action<byte[], int, int> postAction)
        {
            // Unsigned difference cast to int, so a fragment starting before offset gives a
            // negative index. Example: offset 1000, fragment at 990 with count 30 gives index -10.
            // That is trimmed to count 20 starting at 1000, index 0.
            var tempIndex = (int)(fragmentOffset - this.offset);
            var fragStart = fragmentOffset;
            var tempCount = count;

            if (tempIndex < 0)
            {
                // A fragment lying entirely before offset ends with count 0 and is rejected below.
                tempCount = Math.Max(0, tempCount + tempIndex);

                fragStart += (uint)-tempIndex;
                sourceIndex += -tempIndex;
                tempIndex = 0;
            }

            // Offset + length larger than we have allowed room for 
            var postLength = tempIndex + tempCount;
            // The end must stay strictly below maxSize. With maxSize 100, index plus count may be
            // at most 99. Longer fragments are silently dropped.
            if (postLength >= this.maxSize)
            {
                return;
            }

            // Invalid parameter
            if (tempCount <= 0)
            {
                return;
            }

            if (sourceIndex + tempCount > source.Length)
            {
                return;
            }

            // Expand internal buffer as needed
            if (this.data.Count < postLength)
            {
                this.data.Count = postLength;
            }

            this.data.ModifyData(source, sourceIndex, tempIndex, tempCount);

            var newRange = fragStart + (uint)tempCount;
            // Ranges are absolute stream positions, half-open [start, end).
            this.fragmentRanges.Add(Tuple.Create(fragStart, newRange));

            // At the end of an incoming fragment, limit the post length to it.
            if (endFragment)
            {
                // The threshold only ever shrinks and never grows back.
                var dist = newRange - this.offset;
                if (dist < this.postLengthThreshold)
                {
                    this.postLengthThreshold = dist;
                }
            }

            Tuple<uint, uint> postRange;
            // Nothing is delivered unless the collection yields a range for the window from offset
            // to offset plus threshold.
            if (!this.fragmentRanges.TryRemoveBeginningWith(Tuple.Create(this.offset, this.offset + this.postLengthThreshold), out postRange))
            {
                return;
            }

            var postRangeSize = postRange.Item2 - postRange.Item1;
            // The callback receives the internal array from index 0. The buffer is trimmed right
            // after the callback returns.
            postAction(this.data.GetInternalData(), 0, (int)postRangeSize);

            // Advancing offset keeps index 0 aligned with the next undelivered byte.
            this.offset += postRangeSize;
            this.data.TrimLeft((int)postRangeSize);
        }
    }
}
