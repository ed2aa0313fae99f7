using System;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    /// <summary>
    /// Provides methods to convert bits to a floating point number and vice-versa.
    /// </summary>
    public static class Ieee754
    {
        /// <summary>
        /// Converts an unsigned 64 bit binary value to its floating point representation.
        /// </summary>
        /// <param name="rawValue">The binary 64 bit unsigned integer</param>
        /// <returns>A IEEE floating point number.</returns>
        public static double Convert64BitToFloatingPoint(ulong rawValue)
        {
            // In .NET, bit converter know the endianness of the target machine.
            byte[] bytes = BitConverter.GetBytes(rawValue);
            double result = BitConverter.ToDouble(bytes, 0);
            return result;
        }

        /// <summary>
        /// Converts an unsigned 32 bit binary value to its floating point representation.
        /// </summary>
        /// <param name="rawValue">The binary 32 bit unsigned integer</param>
        /// <returns>A IEEE floating point number.</returns>
        public static double Convert32BitToFloatingPoint(uint rawValue)
        {
            // In .NET, bit converter know the endianness of the target machine.
            byte[] bytes = BitConverter.GetBytes(rawValue);
            // The 32 bits are read as a single and then widened to double, which is exact.
            double result = BitConverter.ToSingle(bytes, 0); // Floats are 32 bits.
            return result;
        }

        /// <summary>
        /// Converts an unsigned 16 bit binary value to its floating point represenatation.
        /// </summary>
        /// <param name="rawValue">The binary 16 bit unsigned integer</param>
        /// <returns>A floating point number.</returns>
        public static double Convert16BitToFloatingPoint(ushort rawValue)
        {
            // Split out the the sign, exponent, and mantissa so that a proper conversion can occur.
            int sign = rawValue >> 15;
            // Input layout: bit 15 is the sign, bits 14-8 a 7-bit exponent, and bits 7-0 an 8-bit
            // mantissa.
            int exponent = (rawValue & 0x7F00) >> 8;
            int mantissa = (rawValue & 0xFF);

            unchecked
            {
                // Always in the explicit big endian byte order. This is because GSM data is always in this byte order.
                uint rawBits = 0;

                rawBits = (uint)sign << 31;             // Sign in the most significant bit.
                // Adding 64 maps the 7-bit exponent onto the single-precision exponent field. For
                // example, 0x3F00 gives 63+64=127, which is 1.0.
                rawBits |= (uint)((exponent + 64) << 23);     // Add the exponent bias first.
                // The mantissa fills fraction bits 22-15 and the lower 15 bits stay zero. For
                // example, 0x3F80 gives 1.5.
                rawBits |= (uint)mantissa << 15;        // Copy the mantissa second.

                // Copy data to a temporary array so that we can use the native endianness.
                // This method converts to a floating point number byte array in the correct endianness.
                byte[] bytes = BitConverter.GetBytes(rawBits);
                // This method converts a stream of bytes to a floating point number.
                float result = BitConverter.ToSingle(bytes, 0); 

                return result;
            }
        }
    }
}
