using NORRIRA.Core;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    /// <summary>
    /// Data Extension methods
    /// </summary>
    public static class DataExtensionMethods
    {
        /// <summary>
        /// Appends a pattern of zeros or ones to the end of the Data.
        /// </summary>
        /// <param name="data">The data to append to.</param>
        /// <param name="count">The number of bytes to append.</param>
        /// <param name="value">The value to use as the filler. Zero means all zeros. Any other value means all ones.</param>
        public static void AppendPattern(this NORRIRA.Core.Data data, int count, byte value)
        {
            // The offset is the current Count, so the pattern always lands after the existing
            // bytes, and SetPattern grows the data to hold it.
            data.SetPattern(data.Count, count, value);
        }

        /// <summary>
        /// Set a pattern of zeros or ones to an area of the data.
        /// </summary>
        /// <param name="data">The data to append to.</param>
        /// <param name="offset">The offset to start setting the pattern at.</param>
        /// <param name="count">The number of bytes to set.</param>
        /// <param name="value">The value to use as the filler. Zero means all zeros. Any other value means all ones.</param>
        public static void SetPattern(this Data data, int offset, int count, byte value)
        {
            // Count is grown first so that every index the loop writes is in range.
            if (offset + count > data.Count)
            {
                data.Count = offset + count;
            }

            // A count of zero or less leaves the data unchanged.
            for (int i = 0; i < count; i++)
            {
                data[offset + i] = value;
            }
        }
    }
}
