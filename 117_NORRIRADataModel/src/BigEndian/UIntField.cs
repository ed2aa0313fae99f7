/*
 * Reads and writes a 32-bit unsigned integer stored most-significant byte first in a data frame.
 * It plugs the big-endian conversion into the base class, which decodes on the first read, caches
 * the result and encodes on every set.
 */
using System;

namespace NORRIRA.DataModel.BigEndian
{
    [Serializable]
    [CLSCompliant(false)]
    public class UIntField : ValueFrameField<uint>
    {
        public UIntField(DataFrame dataFrame) : this(dataFrame, FieldOffset.FromBegin)
        {
        }

        public UIntField(DataFrame dataFrame, FieldOffset cursor) : base(SizeOf, dataFrame, cursor)
        {
        }

        public static int SizeOf
        {
            get
            {
                return sizeof(uint);
            }
        }

        protected override uint ToValue(byte[] convertValue)
        {
            // Decodes the whole field, passing a bit count of SizeOf * 8 = 32.
            return DataBitConverter.ToUInt32BigEndian(convertValue, new Cursor<byte>(SizeOf, false), SizeOf * 8);
        }

        protected override byte[] FromValue(uint convertValue)
        {
            return DataBitConverter.FromUInt32BigEndian(convertValue);
        }
    }
}
