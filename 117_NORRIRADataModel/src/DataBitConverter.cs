/*
 * Reads integers, floats and doubles from a byte buffer at a Cursor's bit position and moves the
 * cursor past what it read. It also writes 16- and 32-bit values with the most significant byte
 * first. Each Data overload checks for null and passes the buffer from GetInternalDataUnsafe to a
 * byte[] overload, which does the work. Signed readers read an unsigned value first and then
 * sign-extend it with UnsignedToSigned. Little-endian readers need a byte-aligned cursor on a
 * little-endian host and read whole bytes, while big-endian readers take bits most significant
 * first from any bit position. Every read changes the shared Cursor, so decoders must call these
 * readers in the order the fields appear.
 */
using System;
using NORRIRA.Core;

namespace NORRIRA.DataModel
{
    [CLSCompliant(false)]
    // The Data overloads are extension methods too: decoders call them as frame.Data.ToByteBigEndian(cursor).
    public static class DataBitConverter
    {
        /// <summary>The width of a 16-bit integer in bits (a range fault names the bits a field was read from with it).</summary>
        public const int SizeOfInt16InBits = sizeof(short) * 8;

        #region Float & Double Conversion

        public static float ToSingleLittleEndian(this Data data, Cursor cursor)
        {
            EnsureDataObject(data);
            return ToSingleLittleEndian(data.GetInternalDataUnsafe(), cursor);
        }

        /// <summary>
        /// BitConverter reads the four bytes at cursor.ArrayIndex in host order. The cursor always
        /// moves forward 32 bits; IsReverse is not consulted here.
        /// </summary>
        public static float ToSingleLittleEndian(byte[] data, Cursor cursor)
        {
            // The state check runs before the null check, so a misaligned cursor or too few bits
            // throws InvalidOperationException even when data is null.
            EnsureLittleEndianState(cursor, sizeof(float) * 8);
            EnsureDataObject(data);
            float result = BitConverter.ToSingle(data, cursor.ArrayIndex);
            cursor.BitPosition += sizeof(float) * 8;
            return result;
        }

        public static double ToDoubleLittleEndian(this Data data, Cursor cursor)
        {
            EnsureDataObject(data);
            return ToDoubleLittleEndian(data.GetInternalDataUnsafe(), cursor);
        }

        public static double ToDoubleLittleEndian(byte[] data, Cursor cursor)
        {
            // As with floats, this reads eight bytes in host order and always moves the cursor
            // forward, here by 64 bits.
            EnsureLittleEndianState(cursor, sizeof(double) * 8);
            EnsureDataObject(data);
            double result = BitConverter.ToDouble(data, cursor.ArrayIndex);
            cursor.BitPosition += sizeof(double) * 8;
            return result;
        }

        #endregion Float & Double Conversion

        #region UIntXX Little Endian Conversion

        // Generated decoders give the bit count as an unsigned literal (16u).
        public static uint ToUInt32LittleEndian(this Data data, Cursor cursor, uint numberOfBits)
        {
            // The checked cast throws OverflowException before anything is read if the count is
            // above int.MaxValue.
            return ToUInt32LittleEndian(data, cursor, checked((int)numberOfBits));
        }

        public static uint ToUInt32LittleEndian(this Data data, Cursor cursor, int numberOfBits)
        {
            EnsureDataObject(data);
            return ToUInt32LittleEndian(data.GetInternalDataUnsafe(), cursor, numberOfBits);
        }

        public static uint ToUInt32LittleEndian(byte[] data, Cursor cursor, int numberOfBits)
        {
            // The value is read through the 64-bit reader. Convert.ToUInt32 throws
            // OverflowException if the result exceeds uint.MaxValue, which can only happen when
            // numberOfBits is above 32.
            return Convert.ToUInt32(ToUInt64LittleEndian(data, cursor, numberOfBits));
        }

        public static byte ToByteLittleEndian(this Data data, Cursor cursor)
        {
            EnsureDataObject(data);
            return ToByteLittleEndian(data.GetInternalDataUnsafe(), cursor);
        }

        public static byte ToByteLittleEndian(byte[] data, Cursor cursor)
        {
            byte result = 0;
            EnsureLittleEndianState(cursor, sizeof(byte) * 8);
            EnsureDataObject(data);
            result = data[cursor.ArrayIndex];
            // In reverse, the byte at the cursor is still the one returned; only the direction of
            // the 8-bit step changes.
            if (cursor.IsReverse)
            {
                cursor.BitPosition -= sizeof(byte) * 8;
            }
            else
            {
                cursor.BitPosition += sizeof(byte) * 8;
            }
            return result;
        }

        public static ushort ToUInt16LittleEndian(this Data data, Cursor cursor)
        {
            EnsureDataObject(data);
            return ToUInt16LittleEndian(data.GetInternalDataUnsafe(), cursor);
        }

        public static ushort ToUInt16LittleEndian(byte[] data, Cursor cursor)
        {
            ushort result = 0;
            EnsureLittleEndianState(cursor, sizeof(ushort) * 8);
            // In reverse the field is the two bytes ending at ArrayIndex. The byte at ArrayIndex -
            // 1 is the low byte, and the cursor then moves back 16 bits.
            if (cursor.IsReverse)
            {
                result = BitConverter.ToUInt16(data, cursor.ArrayIndex - 1);
                cursor.BitPosition -= sizeof(ushort) * 8;
            }
            else
            {
                result = BitConverter.ToUInt16(data, cursor.ArrayIndex);
                cursor.BitPosition += sizeof(ushort) * 8;
            }
            return result;
        }

        public static uint ToUInt32LittleEndian(this Data data, Cursor cursor)
        {
            EnsureDataObject(data);
            return ToUInt32LittleEndian(data.GetInternalDataUnsafe(), cursor);
        }

        public static uint ToUInt32LittleEndian(byte[] data, Cursor cursor)
        {
            uint result = 0;
            EnsureLittleEndianState(cursor, sizeof(uint) * 8);
            // In reverse the four bytes from ArrayIndex - 3 through ArrayIndex are read, with the
            // lowest address least significant, and the cursor moves back 32 bits.
            if (cursor.IsReverse)
            {
                result = BitConverter.ToUInt32(data, cursor.ArrayIndex - 3);
                cursor.BitPosition -= sizeof(uint) * 8;
            }
            else
            {
                result = BitConverter.ToUInt32(data, cursor.ArrayIndex);
                cursor.BitPosition += sizeof(uint) * 8;
            }
            return result;
        }

        public static ulong ToUInt64LittleEndian(this Data data, Cursor cursor)
        {
            return ToUInt64LittleEndian(data, cursor, sizeof(ulong) * 8);
        }

        public static ulong ToUInt64LittleEndian(this Data data, Cursor cursor, int numberOfBits)
        {
            EnsureDataObject(data);
            return ToUInt64LittleEndian(data.GetInternalDataUnsafe(), cursor, numberOfBits);
        }

        public static ulong ToUInt64LittleEndian(byte[] data, Cursor cursor, int numberOfBits)
        {
            ulong result = 0;
            EnsureLittleEndianState(cursor, numberOfBits);
            EnsureDataObject(data);
            // A full 64-bit field goes straight to BitConverter. In reverse it starts seven bytes
            // back, so the field ends at ArrayIndex.
            if (numberOfBits == sizeof(ulong) * 8)
            {
                if(cursor.IsReverse)
                {
                    result = BitConverter.ToUInt64(data, cursor.ArrayIndex - 7);
                }else{
                    result = BitConverter.ToUInt64(data, cursor.ArrayIndex);
                }
            }
            else
            {
                // Shorter fields are assembled from numberOfBits / 8 whole bytes, the first byte
                // least significant. Example: 24 bits forward at ArrayIndex 4 read data[4] +
                // (data[5] << 8) + (data[6] << 16). In reverse at ArrayIndex 6 the start is 6 - 3
                // + 1 = 4, giving the same three bytes.
                int startIndex = cursor.IsReverse ? cursor.ArrayIndex - numberOfBits / 8 + 1 : cursor.ArrayIndex;
                int endIndex = startIndex + numberOfBits / 8;
                for (int i = startIndex, shiftLeft = 0; i < endIndex; i++, shiftLeft += 8)
                {
                    result += (ulong) (data[i]) << shiftLeft;
                }
            }
            // The step is numberOfBits in either direction and is taken only after the read, so a
            // failed read leaves the cursor unchanged.
            if(cursor.IsReverse)
            {
                cursor.BitPosition -= numberOfBits;
            }else{
                cursor.BitPosition += numberOfBits;
            }
            return result;
        }

        public static int ToInt32LittleEndian(this Data data, Cursor cursor, int numberOfBits)
        {
            EnsureDataObject(data);
            return ToInt32LittleEndian(data.GetInternalDataUnsafe(), cursor, numberOfBits);
        }

        public static int ToInt32LittleEndian(byte[] data, Cursor cursor, int numberOfBits)
        {
            uint value = ToUInt32LittleEndian(data, cursor, numberOfBits);
            // The low numberOfBits bits are sign-extended. For example, 12 bits holding 0xFFF give
            // -1.
            return (int)UnsignedToSigned(value, numberOfBits);
        }

        public static sbyte ToSByteLittleEndian(this Data data, Cursor cursor)
        {
            EnsureDataObject(data);
            // An 8-bit value sign-extended into the range -128..127 always fits, so
            // Convert.ToSByte cannot throw here.
            return Convert.ToSByte(ToInt32LittleEndian(data, cursor, sizeof(sbyte) * 8));
        }

        public static short ToInt16LittleEndian(this Data data, Cursor cursor)
        {
            EnsureDataObject(data);
            return Convert.ToInt16(ToInt32LittleEndian(data, cursor, sizeof(short) * 8));
        }

        public static short ToInt16LittleEndian(byte[] data, Cursor cursor)
        {
            ushort value = ToUInt16LittleEndian(data, cursor);
            // The sign-extended 16-bit value lies in -32768..32767, so the cast to short loses
            // nothing.
            return (short)UnsignedToSigned(value, sizeof(short) * 8);
        }

        public static int ToInt32LittleEndian(this Data data, Cursor cursor)
        {
            EnsureDataObject(data);
            return ToInt32LittleEndian(data, cursor, sizeof(int) * 8);
        }

        public static long ToInt64LittleEndian(this Data data, Cursor cursor)
        {
            EnsureDataObject(data);
            return ToInt64LittleEndian(data, cursor, sizeof(long) * 8);
        }

        public static long ToInt64LittleEndian(this Data data, Cursor cursor, int numberOfBits)
        {
            EnsureDataObject(data);
            return ToInt64LittleEndian(data.GetInternalDataUnsafe(), cursor, numberOfBits);
        }

        public static long ToInt64LittleEndian(byte[] data, Cursor cursor, int numberOfBits)
        {
            ulong value = ToUInt64LittleEndian(data, cursor, numberOfBits);
            return UnsignedToSigned(value, numberOfBits);
        }

        #endregion UIntXX Little Endian Conversion

        #region UIntXX Big Rndian Conversion

        public static byte ToByteBigEndian(this Data data, Cursor cursor)
        {
            EnsureDataObject(data);
            return ToByteBigEndian(data.GetInternalDataUnsafe(), cursor);
        }

        // Also an extension of byte[]: 210 reads its own sub-arrays this way.
        public static byte ToByteBigEndian(this byte[] data, Cursor cursor)
        {
            byte result = 0;
            EnsureBigEndianState(cursor, sizeof(byte) * 8);
            EnsureDataObject(data);
            // An unaligned byte is read by the generic bit reader, which moves the cursor itself;
            // returning at once avoids moving it a second time.
            if(!cursor.IsAligned)
            {
                result = Convert.ToByte(ToUInt32BigEndian(data, cursor, sizeof(byte) * 8));
                return result;
            }
            result = data[cursor.ArrayIndex];
            if (cursor.IsReverse)
            {   
                cursor.BitPosition -= sizeof(byte) * 8;
            }else{
                cursor.BitPosition += sizeof(byte) * 8;
            }
            return result;
        }

        public static ushort ToUInt16BigEndian(this Data data, Cursor cursor)
        {
            EnsureDataObject(data);
            return ToUInt16BigEndian(data.GetInternalDataUnsafe(), cursor);
        }

        // Also an extension of byte[]: 210 reads its own sub-arrays this way.
        public static ushort ToUInt16BigEndian(this byte[] data, Cursor cursor)
        {
            // Only 16 bits are read, so Convert.ToUInt16 never overflows.
            return Convert.ToUInt16(ToUInt32BigEndian(data, cursor, sizeof(ushort) * 8));
        }

        // Generated decoders give the bit count as an unsigned literal (3u).
        public static uint ToUInt32BigEndian(this Data data, Cursor cursor, uint numberOfBits)
        {
            return ToUInt32BigEndian(data, cursor, checked((int)numberOfBits));
        }

        public static uint ToUInt32BigEndian(byte[] data, Cursor cursor, uint numberOfBits)
        {
            return ToUInt32BigEndian(data, cursor, checked((int)numberOfBits));
        }

        /// <summary>
        /// Reads the next numberOfBits bits: when they equal value (an optional element's tag) they stay read and true is
        /// returned; otherwise the cursor is put back and false is returned.
        /// </summary>
        public static bool TryBitsBigEndian(this Data data, Cursor cursor, int numberOfBits, long value)
        {
            EnsureDataObject(data);
            // With too few bits left this returns false without reading or throwing, so an
            // optional element at the end of the data is simply treated as absent.
            if (cursor.BitsLeft < numberOfBits)
            {
                return false;
            }
            int position = cursor.BitPosition;
            // The uint read is widened to long for the comparison, so a negative tag value never
            // matches.
            if (ToUInt32BigEndian(data.GetInternalDataUnsafe(), cursor, numberOfBits) == value)
            {
                return true;
            }
            // Restoring the saved position undoes the read whether the cursor moved forward or
            // backward.
            cursor.BitPosition = position;
            return false;
        }

        public static uint ToUInt32BigEndian(this Data data, Cursor cursor, int numberOfBits = sizeof(uint) * 8)
        {
            EnsureDataObject(data);
            return ToUInt32BigEndian(data.GetInternalDataUnsafe(), cursor, numberOfBits);
        }

        // Also an extension of byte[]: 210 reads its own sub-arrays this way.
        public static uint ToUInt32BigEndian(this byte[] data, Cursor cursor, int numberOfBits = sizeof(uint) * 8)
        {
            uint value = 0;
            EnsureBigEndianState(cursor, numberOfBits);
            EnsureDataObject(data);
            // A reverse read first steps back over the field and then reads it forward. It skips
            // the advance below, so the cursor ends at the field's first bit.
            if (cursor.IsReverse)
            {
                cursor.BitPosition -= numberOfBits;
            }
            // Longer fields are read one bit at a time. The byte-gathering path below packs whole
            // bytes into a 32-bit value, and a field of up to 24 bits starting at any bit offset
            // spans at most four bytes, which fits.
            if (numberOfBits > 24)
            {
                for (int bitPos = cursor.BitPosition, bitsToRead = numberOfBits; bitsToRead > 0; bitPos++, bitsToRead--)
                {
                    int byteArrayPos = bitPos / 8;
                    int shiftPos = 7 - (bitPos % 8);
                    value = value << 1;
                    if ((data[byteArrayPos] & (1 << shiftPos)) == (1 << shiftPos))
                    {
                        value = value | 0x01;
                    }
                }
            }
            else
            {
                // Bytes from cursor.ArrayIndex through the byte holding the field's last bit are
                // shifted in. Example: BitPosition 3 with 10 bits puts the last bit at 12, so
                // lastByteIndex is 1 and two bytes are gathered.
                int lastByteIndex = (cursor.BitPosition + numberOfBits - 1) / 8;
                for (int i = cursor.ArrayIndex; i <= lastByteIndex; i++)
                {
                    value = (value << 8) | data[i];
                }
                // Continuing the example: shiftCount = 7 - 12 % 8 = 3 drops the three bits after
                // the field, and uint.MaxValue >> 22 keeps the low 10 bits, removing the three
                // bits before it.
                int shiftCount = 7 - (cursor.BitPosition + numberOfBits - 1) % 8;
                value = (value >> shiftCount) & (uint.MaxValue >> (32 - numberOfBits));
            }
            if (cursor.IsReverse == false)
            {
                cursor.BitPosition += numberOfBits;
            }

            return value;
        }

        // Also an extension of byte[]: 210 reads its own sub-arrays this way.
        public static uint ToUInt32BigEndian(this byte[] data, Cursor cursor)
        {
            return ToUInt32BigEndian(data, cursor, sizeof(uint) * 8);
        }

        public static ulong ToUInt64BigEndian(this Data data, Cursor cursor)
        {
            EnsureDataObject(data);
            return ToUInt64BigEndian(data.GetInternalDataUnsafe(), cursor, sizeof(ulong) * 8);
        }

        public static ulong ToUInt64BigEndian(this Data data, Cursor cursor, int numberOfBits)
        {
            EnsureDataObject(data);
            return ToUInt64BigEndian(data.GetInternalDataUnsafe(), cursor, numberOfBits);
        }

        public static ulong ToUInt64BigEndian(byte[] data, Cursor cursor, int numberOfBits)
        {
            ulong value = 0;
            EnsureBigEndianState(cursor, numberOfBits);
            EnsureDataObject(data);
            if (cursor.IsReverse)
            {
                cursor.BitPosition -= numberOfBits;
            }
            // Buffer bit i is bit 7 - i % 8 of byte i / 8, so bits count from each byte's most
            // significant end. For example, bit 10 is tested with mask 1 << 5 in data[1].
            for (int i = cursor.BitPosition, bitsToRead = numberOfBits; bitsToRead > 0; i++, bitsToRead--)
            {
                int byteArrayPos = i / 8;
                int shiftPos = 7 - (i % 8);
                value = value << 1;
                if ((data[byteArrayPos] & (1 << shiftPos)) == (1 << shiftPos))
                {
                    value = value | 0x01;
                }
            }
            if (cursor.IsReverse == false)
            {
                cursor.BitPosition += numberOfBits;
            }
            return value;
        }

        public static uint ToUInt32HighLowBigEndian(this Data data, Cursor cursor, byte pattern)
        {
            EnsureDataObject(data);
            return ToUInt32HighLowBigEndian(data.GetInternalDataUnsafe(), cursor, pattern);
        }

        public static uint ToUInt32HighLowBigEndian(byte[] data, Cursor cursor, byte pattern)
        {
            uint value = 0;
            EnsureBitsLeft(cursor, 1);
            // The pattern bit is chosen by the cursor's offset within its byte, before the read
            // moves the cursor.
            int highLow = cursor.BitPosition;
            // Example: with pattern 0xAA, BitPosition 8 selects 0xAA >> 7 & 1 = 1, and BitPosition
            // 9 selects 0xAA >> 6 & 1 = 0.
            highLow = ((pattern >> (7 - (highLow & 7))) & 0x01);
            // One bit is read and XORed with the pattern bit. The data bit is inverted where the
            // pattern bit is 1 and passed through where it is 0.
            value = (uint)((long)DataBitConverter.ToUInt32BigEndian(data, cursor, 1) ^ highLow);
            return value;
        }

        public static byte[] FromUInt32BigEndian(uint value)
        {
            byte[] result = new byte[4];
            FromUInt32BigEndian(value, result, 0);
            return result;
        }

        public static void FromUInt32BigEndian(uint value, byte[] data, int offset)
        {
            int size = sizeof(uint);
            // The length check runs before any byte is written, so a short buffer is never partly
            // overwritten.
            EnsureBytesLeft(data, offset, size);
            for (int i = 0; i < size; i++)
            {
                // Byte i of the value, counted from the least significant end, goes to the
                // mirrored slot. For example, 0x01020304 is written as 01 02 03 04 starting at
                // offset.
                data[offset + size - i - 1] = (byte)((value >> ((i & 7) * 8)) & 0xff);
            }
        }

        public static byte[] FromUInt16BigEndian(ushort value)
        {
            byte[] result = new byte[2];
            FromUInt16BigEndian(value, result, 0);
            return result;
        }

        public static void FromUInt16BigEndian(ushort value, byte[] data, int offset)
        {
            int size = sizeof(ushort);
            EnsureBytesLeft(data, offset, size);
            for (int i = 0; i < size; i++)
            {
                // Same layout for 16 bits: 0x1234 becomes 12 34 at offset and offset + 1.
                data[offset + size - i - 1] = (byte)((value >> ((i & 7) * 8)) & 0xff);
            }
        }

        #endregion UIntXX Big Rndian Conversion

        #region IntXX Big Rndian Conversion

        public static sbyte ToSByteBigEndian(this Data data, Cursor cursor)
        {
            EnsureDataObject(data);
            // An 8-bit value sign-extended to int lies in -128..127, so the sbyte cast keeps it
            // unchanged.
            return ((sbyte)(ToInt32BigEndian(data, cursor, sizeof(sbyte) * 8)));
        }

        public static short ToInt16BigEndian(this Data data, Cursor cursor)
        {
            EnsureDataObject(data);
            return ToInt16BigEndian(data.GetInternalDataUnsafe(), cursor);
        }

        // Also an extension of byte[]: 210 reads its own sub-arrays this way.
        public static short ToInt16BigEndian(this byte[] data, Cursor cursor)
        {
            ushort value = ToUInt16BigEndian(data, cursor);
            // The cast keeps the value, since 16 bits sign-extend to -32768..32767.
            return (short)UnsignedToSigned(value, sizeof(short) * 8);
        }

        public static int ToInt32BigEndian(this Data data, Cursor cursor)
        {
            return ToInt32BigEndian(data, cursor, sizeof(int) * 8);
        }

        public static int ToInt32BigEndian(this Data data, Cursor cursor, int numberOfBits)
        {
            EnsureDataObject(data);
            return ToInt32BigEndian(data.GetInternalDataUnsafe(), cursor, numberOfBits);
        }

        // Also an extension of byte[]: 210 reads its own sub-arrays this way.
        public static int ToInt32BigEndian(this byte[] data, Cursor cursor, int numberOfBits)
        {
            uint value = ToUInt32BigEndian(data, cursor, numberOfBits);
            // With numberOfBits up to 32, the sign-extended long lies within int's range, so the
            // cast keeps it.
            return (int)UnsignedToSigned(value, numberOfBits);
        }

        public static long ToInt64BigEndian(this Data data, Cursor cursor)
        {
            EnsureDataObject(data);
            return ToInt64BigEndian(data.GetInternalDataUnsafe(), cursor, sizeof(long) * 8);
        }

        public static long ToInt64BigEndian(this Data data, Cursor cursor, int numberOfBits)
        {
            EnsureDataObject(data);
            return ToInt64BigEndian(data.GetInternalDataUnsafe(), cursor, numberOfBits);
        }

        public static long ToInt64BigEndian(byte[] data, Cursor cursor, int numberOfBits)
        {
            ulong value = ToUInt64BigEndian(data, cursor, numberOfBits);
            // The 64-bit bit reader's result is sign-extended from numberOfBits. For example, 64
            // bits all set give -1.
            return UnsignedToSigned(value, numberOfBits);
        }

        #endregion IntXX Big Rndian Conversion

        // A tag given as an unsigned 64-bit number (as 020's generated TVP messages cast theirs); one that no 32-bit
        // read can equal never matches.
        public static bool TryBitsBigEndian(Data data, Cursor cursor, int numberOfBits, UInt64 value)
        {
            return value <= UInt32.MaxValue && TryBitsBigEndian(data, cursor, numberOfBits, (UInt32)value);
        }

        public static bool TryBitsBigEndian(Data data, Cursor cursor, int numberOfBits, UInt32 value)
        {
            EnsureDataObject(data);
            // Forwards to the byte[] overload, which compares the read value with the tag as two
            // uints.
            return TryBitsBigEndian(data.GetInternalDataUnsafe(), cursor, numberOfBits, value);
        }

        public static bool TryBitsBigEndian(
            byte[] data,
            Cursor cursor, 
            int numberOfBits, 
            uint value)
        {
            // As with the long-tag overload, too few bits means false with the cursor untouched
            // rather than an exception.
            if (cursor.BitsLeft < numberOfBits)
            {
                return false;
            }
            int _bitPosition = cursor.BitPosition;
            uint readValue = ToUInt32BigEndian(data, cursor, numberOfBits);
            if (readValue != value)
            {
                // The cursor is put back only when the tag differs; a matching tag stays consumed.
                cursor.BitPosition = _bitPosition;
                return false;
            }
            return true;
        }

        #region Other
        public static uint ToUInt32RightAligned(this Data data, Cursor cursor, int numberOfBits)
        {
            EnsureDataObject(data);
            return ToUInt32RightAligned(data.GetInternalDataUnsafe(), cursor, numberOfBits);
        }

        public static uint ToUInt32RightAligned(byte[] data, Cursor cursor, int numberOfBits)
        {
            // The bit count is checked before the null check, so a short cursor throws
            // InvalidOperationException even when data is null.
            EnsureBitsLeft(cursor, numberOfBits);
            uint result = 0;
            EnsureDataObject(data);
            if (cursor.IsReverse)
            {
                cursor.BitPosition -= numberOfBits;
            }
            // Unlike the big-endian readers, bits are taken from each byte's least significant
            // end: buffer bit i is bit i & 7 of byte i >> 3.
            for (int i = cursor.BitPosition, bitsToRead = numberOfBits; bitsToRead > 0; i++, bitsToRead--)
            {
                int byteArrayPos = i >> 3;
                int shiftPos = (i & 7);
                if ((data[byteArrayPos] & (1 << shiftPos)) == (1 << shiftPos))
                {
                    // The first bit read becomes bit 0 of the result. Example: BitPosition 0, 3
                    // bits, data[0] = 0b00000110 gives bits 0, 1, 1 and so the result 6.
                    result |= 1u << (numberOfBits - bitsToRead);
                }
            }
            if (cursor.IsReverse == false)
            {
                cursor.BitPosition += numberOfBits;
            }
            return result;
        }

        public static bool IsNextBitMatchToPattern(this Data data, Cursor cursor, int pattern)
        {
            EnsureDataObject(data);
            return IsNextBitMatchToPattern(data.GetInternalDataUnsafe(), cursor, pattern);
        }

        public static bool IsNextBitMatchToPattern(byte[] data, Cursor cursor, int pattern)
        {
            // With no bits left this returns false without reading or throwing.
            if (cursor.BitsLeft > 0)
            {
                int highLow = pattern >> (7 - (cursor.BitPosition & 7)) & 0x01;
                // This returns true when the read bit differs from the selected pattern bit, the
                // same test as ToUInt32HighLowBigEndian returning 1. The bit is consumed whether
                // or not it matches.
                return ((long) ToUInt32BigEndian(data, cursor, 1) ^ highLow) == 1;
            }
            return false;
        }
        #endregion
        #region Util
        /// <summary>
        /// Treats the top bit of a numberOfBits-wide field as a two's-complement sign bit.
        /// </summary>
        private static long UnsignedToSigned(ulong unsignedValue, int numberOfBits)
        {
            long result = 0;
            ulong mask = 0;
            // Any set bit at position numberOfBits - 1 or above takes the negative branch.
            if ((unsignedValue >> (numberOfBits - 1)) != 0)
            {
                // The mask gets numberOfBits - 1 ones, for example 0x7FF for 12 bits.
                for (int i = 1; i < numberOfBits; i++)
                {
                    mask = (mask << 1) + 1;
                }
                // The magnitude is the complement of the field within the mask plus one. For 12
                // bits, 0xFFF gives 0 + 1, so the result is -1, and 0x800 gives 0x7FF + 1 = 2048,
                // so the result is -2048.
                result = ((~(long)unsignedValue) & (long)mask) + 1;
                return -result;
            }
            {
                return Convert.ToInt64(unsignedValue);
            }
        }

        private static void EnsureLittleEndianState(Cursor cursor, int numberOfBits)
        {
            // BitConverter reads in host byte order, so on a big-endian host the little-endian
            // readers would return swapped values; they refuse to run instead.
            if (!BitConverter.IsLittleEndian)
            {
                throw new NotImplementedException(Properties.Resources.StringNotLittleEndianMachineException);
            }
            // The little-endian readers index whole bytes at cursor.ArrayIndex, so a cursor in the
            // middle of a byte is rejected rather than silently rounded.
            if (cursor.IsAligned == false)
            {
                throw new System.InvalidOperationException(Properties.Resources.StringNotByteAlignedException);
            }
            EnsureBitsLeft(cursor, numberOfBits);
        }

        /// <summary>
        /// The big-endian readers work at any bit offset, so the only precondition is enough bits
        /// left.
        /// </summary>
        private static void EnsureBigEndianState(Cursor cursor, int numberOfBits)
        {
            EnsureBitsLeft(cursor, numberOfBits);
        }

        private static void EnsureBitsLeft(Cursor cursor, int numberOfBits)
        {
            // The range is checked against cursor.BitsLeft, so the check holds whichever direction
            // the cursor is going.
            if (numberOfBits > cursor.BitsLeft)
            {
                throw new InvalidOperationException(Properties.Resources.StringNotEnoughBitsException);
            }
        }

        private static void EnsureBytesLeft(byte[] data, int offset, int size)
        {
            // Checks bytes from offset against the array length for the writers, reusing the
            // not-enough-bits message.
            if(data.Length < offset + size)
            {
                throw new InvalidOperationException(Properties.Resources.StringNotEnoughBitsException);
            }
        }

        private static void EnsureDataObject(object data)
        {
            // Every Data overload and most byte[] readers call this before reading, so a null
            // buffer surfaces as ArgumentNullException naming data.
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
        }
        #endregion Util
    }
}
