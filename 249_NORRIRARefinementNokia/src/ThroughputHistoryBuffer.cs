using System.Collections.ObjectModel;
using System.Linq;

namespace NORRIRA.Refinement.Nokia
{
    /// <summary>
    /// Handle chart history buffers
    /// - Throughput charts are build and rendered by a timer.
    ///   We need to remember last values <see cref="m_bufferLength"/> much
    ///   that timer fires.
    /// </summary>
    internal class ThroughputHistoryBuffer
    {
        /// <summary>
        /// Length of history buffer.
        /// </summary>
        private int m_bufferLength;

        /// <summary>
        /// History buffer of values.
        /// </summary>
        private Collection<double> m_buffer;

        /// <summary>
        /// Initializes a new instance of the <see cref="ThroughputHistoryBuffer"/> class, empty, keeping the
        /// last <paramref name="bufferLength"/> values (it stood nowhere; written from the composers that make it).
        /// </summary>
        /// <param name="bufferLength">Length of history buffer.</param>
        public ThroughputHistoryBuffer(int bufferLength)
        {
            this.m_bufferLength = bufferLength;
            this.m_buffer = new Collection<double>();
        }

        /// <summary>
        /// Clear buffer.
        /// </summary>
        public void Reset()
        {
            this.m_buffer.Clear();
        }

        /// <summary>
        /// Add new value.
        /// </summary>
        /// <param name="newVal">The new value.</param>
        public void Add(double newVal)
        {
            this.m_buffer.Add(newVal);

            // If there are more values in buffer than allowed bufferlength
            // remove oldest item.
            if (this.m_buffer.Count > this.m_bufferLength)
            {
                // Only one item is dropped per Add, which keeps the buffer no longer than
                // m_bufferLength.
                this.m_buffer.RemoveAt(0);
            }
        }

        /// <summary>
        /// Get average of current values in buffer.
        /// </summary>
        /// <returns>
        /// Current value.
        /// </returns>
        public double GetAverage()
        {
            // If buffer has values, return the average.
            // Else return 0
            if (this.m_buffer.Count > 0)
            {
                // Make sure the buffer is full.
                // Needed after reset.
                while (this.m_buffer.Count < this.m_bufferLength)
                {
                    // Add zero value to begin of queue.
                    this.m_buffer.Insert(0, 0.0);
                }

                // Inserted zeros stay in the buffer and count as samples: with length 5 and values
                // 10 and 20, the buffer becomes 0, 0, 0, 10, 20 and averages 6.
                return this.m_buffer.Average();
            }

            // An empty buffer is not padded and gives 0, since Average throws on an empty
            // sequence.
            return 0.0;
        }
    }
}
