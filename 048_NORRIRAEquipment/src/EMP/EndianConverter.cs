using System;

namespace NORRIRA.Equipment.EMP
{
    /// <summary>
    /// Endian converter.
    /// </summary>
    [CLSCompliant(false)]
    public static class EndianConverter
    {
        /// <summary>
        /// Converts a value to network byte order.
        /// </summary>
        /// <param name="source">Source value.</param>
        /// <returns>Value in network byte order.</returns>
        public static uint ToBigEndian(uint source)
        {
            if (BitConverter.IsLittleEndian)
            {
                return (source << 24) | ((source << 8) & 0x00FF0000) | ((source >> 8) & 0x0000FF00) | (source >> 24);
            }

            return source;
        }

        /// <summary>
        /// Converts a value to network byte order.
        /// </summary>
        /// <param name="source">Source value.</param>
        /// <returns>Value in network byte order.</returns>
        public static ushort ToBigEndian(this ushort source)
        {
            if (BitConverter.IsLittleEndian)
            {
                return (ushort)((source >> 8) | (source << 8));
            }

            return source;
        }

        /// <summary>
        /// Converts a value to little endian byte order.
        /// </summary>
        /// <param name="source">Source value.</param>
        /// <returns>Value in little endian byte order.</returns>
        public static ushort ToLittleEndian(this ushort source)
        {
            if (BitConverter.IsLittleEndian)
            {
                return (ushort)((source << 8) | (source >> 8));
            }

            return source;
        }
    }
}
