/*
 * Gathers the bits of one segmented block. Initialize sets the expected segment count and discards
 * earlier data, and AppendSegment adds each segment's bits with its index. IsComplete reports
 * whether exactly that many segments arrived as indices 0, 1, 2 and so on.
 */
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Transformation.Shared.Sib
{
    internal class SibSegmentData
    {
        private readonly List<bool> bitData;
        private byte numSegments;
        private readonly List<byte> segments;

        public SibSegmentData()
        {
            bitData = new List<bool>();

            segments = new List<byte>();
        }

        internal void Initialize(int segCount)
        {
            // SegCount is 1 to 16, so it fits the byte this keeps.
            numSegments = (byte)segCount;

            segments.Clear();

            bitData.Clear();
        }

        /// <summary>
        /// Rejects indices at or beyond the segment count, which is every index before Initialize;
        /// an accepted segment's bits are added even when out of order.
        /// </summary>
        internal bool AppendSegment(List<bool> bits, byte segmentIndex)
        {
            if (segmentIndex < numSegments)
            {
                bitData.AddRange(bits);

                segments.Add(segmentIndex);
                return true;
            }
            else
            {
                return false;
            }
        }

        internal List<bool> BitData { get { return bitData; } }

        /// <summary>
        /// Requires the indices so far to be 0, 1, 2… in arrival order; 0 then 2 fails at the
        /// second, and a repeated index fails too.
        /// </summary>
        internal bool IsConsistent()
        {
            for (int i = 0; i < segments.Count; i++)
            {
                if (segments[i] != i)
                {
                    // This will include any events that happen early in the stream
                    // before we have found the soonest complete segmented chunk
                    return false;
                }
            }

            return true;
        }

        internal bool IsComplete()
        {
            return (segments.Count == numSegments) && IsConsistent();
        }

        internal bool IsEmpty()
        {
            return segments.Count == 0;
        }
    }
}
