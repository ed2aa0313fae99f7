using System;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// This class provides various bit functions.
    /// </summary>
    public static class BitFunctions
    {
        /// <summary>
        /// The index of the highest bit of a byte (written: 064's MIVOTO AMR composers walk a byte's bits down from it).
        /// </summary>
        public const int HighBitIndexUInt8 = 7;

        /// <summary>
        /// This method determins whether or not the bit at the specific location is set or not in the pattern passed in.
        /// </summary>
        /// <param name="bitPattern">The bit pattern to look in.</param>
        /// <param name="bitToCheck">The bit position to look at.</param>
        /// <returns>true if the bit is set and false if the bit is not set.</returns>
        [System.CLSCompliant(false)]
        public static bool IsBitSet(UInt32 bitPattern, byte bitToCheck)
        {
            return ((bitPattern & (((uint)1) << bitToCheck)) == 0) ? false : true;
        }

        [System.CLSCompliant(false)]
        public static bool IsBitSet(Int32 bitPattern, byte bitToCheck)
        {
            return ((bitPattern & (((uint)1) << bitToCheck)) == 0) ? false : true;
        }

        /// <summary>
        /// This method creates a string binary representation of the specific value.
        /// </summary>
        /// <param name="input">The value to convert to a Binary string.</param>
        /// <param name="useSpaces">
        /// Whether or not to insert space characters in the string to make it easier to understand.
        /// </param>
        /// <returns>A string representation of the binary.</returns>
        /// <remarks>
        /// This is useful for bit flag fields that take a while to figure out what they
        /// mean. That is, a field like: findex which is actually a bit range for data and
        /// a range of 0-31 for codes.
        /// </remarks>
        [System.CLSCompliant(false)]
        public static string ConvertIntegerToBinaryString(Int64 input, bool useSpaces)
        {
            string binaryString = null;

            for (Int32 i = 31; i >= 0; --i)
            {
                if ((input >> i & 1) == 1)
                {
                    binaryString += "1";
                }
                else
                {
                    binaryString += "0";
                }

                if (useSpaces)
                {
                    if ((i) % 4 == 0 && i > 0)
                    {
                        binaryString += " ";
                    }
                }
            }

            return binaryString;
        }

        /// <summary>
        /// Count the number of set bits in <paramref name="bits"/>.
        /// </summary>
        /// <param name="bits">The bits to count.</param>
        /// <returns>The number of set bits.</returns>
        [System.CLSCompliant(false)]
        public static Int32 CountSetBits(UInt64 bits)
        {
            const ulong m1 = 0x5555555555555555; // binary: 0101...
            const ulong m2 = 0x3333333333333333; // binary: 00110011..
            const ulong m4 = 0x0f0f0f0f0f0f0f0f; // binary:  4 zeros,  4 ones ...
            const ulong h01 = 0x0101010101010101; // the sum of 256 to the power of 0,1,2,3...

            // This algorithm, or bit counting, is very smart and efficient.  
            // The short summary is it starts by counting bits in pairs, then in nibbles then in bytes.
            // As it does this it combines adjacent counts to get a total.

            ulong tempBits = bits;
            tempBits -= (tempBits >> 1) & m1;             //put count of each 2 bits into those 2 bits       
            tempBits = (tempBits & m2) + ((tempBits >> 2) & m2); //put count of each 4 bits into those 4 bits       
            tempBits = (tempBits + (tempBits >> 4)) & m4; //put count of each 8 bits into those 8 bits       
            return (Int32)((tempBits * h01) >> 56);  //returns left 8 bits of x + (x<<8) + (x<<16) + (x<<24) + ... 
        }
    }
}
