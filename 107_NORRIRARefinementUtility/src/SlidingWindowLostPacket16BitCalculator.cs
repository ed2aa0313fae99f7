/*
 * Counts lost packets in a stream of 16-bit sequence numbers that wrap from 65535 to 0. Up to
 * windowSize distinct numbers are held in ascending order. Once another arrives, the oldest is
 * dropped and the gap after it is counted as lost. A number far from both ends of the window
 * clears it, so a jump starts a fresh window.
 */
namespace NORRIRA.Refinement.Utility
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    public class SlidingWindowLostPacket16BitCalculator
    {
        /// <summary>
        /// Ordered by number, so after a wrap the oldest number is not the first key.
        /// </summary>
        private readonly SortedList<ushort, ushort> window;

        private readonly int windowSize;

        private readonly int maxAllowedSequenceNumberDiff;

        public SlidingWindowLostPacket16BitCalculator(int slidingWindowSize)
        {
            this.window = new SortedList<ushort, ushort>();
            this.windowSize = slidingWindowSize;
            this.maxAllowedSequenceNumberDiff = this.windowSize * 2;
        }

        public void Clear()
        {
            this.window.Clear();
        }

        [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#", Justification = "This is wanted beahviour")]
        public int AddSequenceNumber(ushort sequenceNumber, out int lostPackets)
        {
            lostPackets = 0;
            int tmp = 0;

            if (!this.window.ContainsKey(sequenceNumber))
            {
                this.ClearWindowIfSequenceNumberDifferToMuch(sequenceNumber);

                this.window.Add(sequenceNumber, sequenceNumber);
            }

            if (this.window.Count <= this.windowSize)
            {
                return tmp;
            }

            var currentSeqNumToRemove = this.FindSequenceNumberToRemove();
            tmp++;
            this.window.Remove(currentSeqNumToRemove);

            // test if still sequence starting from last removed seq num
            var nextSeqNum = GetNextSequenceNumber(currentSeqNumToRemove);
            if (this.window.ContainsKey(nextSeqNum))
            {
                return tmp;
            }

            // next sequence number not existing => lost packet
            ++lostPackets;
            nextSeqNum = GetNextSequenceNumber(nextSeqNum);

            while (!this.window.ContainsKey(nextSeqNum))
            {
                // no more elements in window => all lost!?
                if (this.window.Count <= 0)
                {
                    return tmp;
                }

                ++lostPackets;
                tmp++;
                nextSeqNum = GetNextSequenceNumber(nextSeqNum);
            }

            return tmp;
        }

        /// <summary>
        /// Steps forward with wrap, so 65535 is followed by 0.
        /// </summary>
        private static ushort GetNextSequenceNumber(ushort sequenceNumber)
        {
            if (sequenceNumber != ushort.MaxValue)
            {
                return (ushort)(sequenceNumber + 1);
            }

            return 0;
        }

        private void ClearWindowIfSequenceNumberDifferToMuch(ushort sequenceNumber)
        {
            if (this.window.Count <= 0)
            {
                return;
            }

            // Take window size 10 with keys near 65530. A new 3 is more than 20 from both ends,
            // but 3 + 65535 = 65538 is only 8 from 65530, so the window is kept. A number above
            // windowSize gets no such retry.
            if (Math.Abs(sequenceNumber - this.window.First().Key) > this.maxAllowedSequenceNumberDiff &&
                Math.Abs(sequenceNumber - this.window.Last().Key) > this.maxAllowedSequenceNumberDiff)
            {
                if (sequenceNumber <= this.windowSize)
                {
                    var unChecked = sequenceNumber + ushort.MaxValue;
                    if (Math.Abs(unChecked - this.window.First().Key) > this.maxAllowedSequenceNumberDiff &&
                        Math.Abs(unChecked - this.window.Last().Key) > this.maxAllowedSequenceNumberDiff)
                    {
                        this.window.Clear();
                    }
                }
                else
                {
                    this.window.Clear();
                }
            }
        }

        private ushort FindSequenceNumberToRemove()
        {
            ushort first = this.window.First().Key;
            ushort last = this.window.Last().Key;
            // Near the top of the range, keys are walked downward, and the result follows each key
            // that lies less than 3 × windowSize below the current one. With size 4 and keys 1, 2,
            // 65533, 65534 and 65535, this gives 65533 and keeps the wrapped 1 and 2.
            if (last >= (ushort.MaxValue - this.windowSize))
            {
                // wrap around issue
                ushort delta = last;
                var checkArea = new List<ushort>(this.window.Count);
                checkArea.AddRange(this.window.Select(item => item.Key));
                checkArea.Reverse();

                foreach (var seqNum in checkArea)
                {
                    if ((delta - seqNum) < (3 * this.windowSize))
                    {
                        delta = seqNum;
                    }
                }

                return delta;
            }

            return first;
        }
    }
}
