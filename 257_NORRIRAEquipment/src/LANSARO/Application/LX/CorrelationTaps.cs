/*
 * Reads and writes two bit fields packed into one byte: a 3-bit correlation tap count in bits 0 to
 * 2, and a timeslot insert flag in bit 7. The section for bits 3 to 6 is only defined to place
 * that flag. Each setter returns a copy of the byte with only its own bits changed.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Specialized;

namespace NORRIRA.Equipment.PCTEL.Application.LX
{
    internal static class CorrelationTaps
    {
        private static BitVector32.Section CorrelationTapsSec;

        private static BitVector32.Section ReservedSec;

        private static BitVector32.Section TimeslotInsertSec;

        /// <summary>
        /// Each section is placed directly after the one passed to it, so this order puts the taps
        /// at bits 0 to 2, the reserved bits at 3 to 6, and the flag at bit 7.
        /// </summary>
        static CorrelationTaps()
        {
            CorrelationTapsSec = BitVector32.CreateSection(0x7);
            ReservedSec = BitVector32.CreateSection(0xf, CorrelationTapsSec);
            TimeslotInsertSec = BitVector32.CreateSection(1, ReservedSec);
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        internal static byte GetCorrelationTaps(byte value)
        {
            BitVector32 bits = new BitVector32(value);

            // Byte 0x85 gives taps 5, and HasTimeslotInsert returns true for it.
            return (byte)bits[CorrelationTapsSec];
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        internal static byte SetCorrelationTaps(byte correlationTaps, byte value)
        {
            BitVector32 bits = new BitVector32(value);

            // Bits beyond the section's three are masked off, so setting 9 stores 1.
            bits[CorrelationTapsSec] = correlationTaps;

            return (byte)bits.Data;
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        internal static bool HasTimeslotInsert(byte value)
        {
            BitVector32 bits = new BitVector32(value);

            return Convert.ToBoolean(bits[TimeslotInsertSec]);
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        internal static byte SetTimeslotInsert(bool timeslotInsert, byte value)
        {
            BitVector32 bits = new BitVector32(value);

            // True writes 1 to bit 7 and false clears it. The other seven bits of value are kept.
            bits[TimeslotInsertSec] = Convert.ToInt32(timeslotInsert);

            return (byte)bits.Data;
        }
    }
}
