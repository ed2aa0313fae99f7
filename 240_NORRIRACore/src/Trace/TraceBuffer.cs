/*
 * Holds the latest 256 trace lines in a fixed ring, so lines written before the TCP connection is
 * ready can be replayed oldest first. Add overwrites the oldest slot once full.
 */
namespace NORRIRA.Core.Trace
{
    using System;
    using System.Collections.Generic;

    internal class TraceBuffer
    {
        private const int BufferSize = 256;

        private readonly string[] buffer;
        private int position;
        private int count;

        internal TraceBuffer()
        {
            this.buffer = new string[BufferSize];
            this.position = 0;
            this.count = 0;
        }

        internal IEnumerable<string> GetTraceLines()
        {
            // Once full, position marks the oldest line; after 300 adds it is 44, so slots 44–255
            // are read, then 0–43.
            var startIndex = count == BufferSize ? position : 0;
            for (int i = 0; i < count; i++)
            {
                int idx = i + startIndex;
                if (idx >= BufferSize)
                {
                    idx -= BufferSize;
                }

                yield return buffer[idx];
            }
        }

        internal void Add(string traceLine)
        {
            buffer[position] = traceLine;
            if (++position == BufferSize)
            {
                position = 0;
            }
            
            // count stops at BufferSize, so later adds overwrite rather than grow.
            count = Math.Min(count + 1, BufferSize);
        }
    }
}
