using System;

namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon
{
    static class VqmonExtension
    {
        /// <summary>
        /// Converts a value to a FIX POINT Q4 Value.
        /// </summary>
        /// <param name="value">A value to convert.</param>
        /// <returns>A FIX POINT Q4 value.</returns>
        public static Int16 ToFixPointQ4(this Int16 value)
        {
            Int32 temp = value << 4;
            return (Int16)temp;
        }
    }
}
