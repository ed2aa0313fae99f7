using System;

namespace NORRIRA.DataModel.BigEndian
{
    /// <summary>
    /// A two-byte unsigned field read and written big endian (network order), as UIntField is for four bytes.
    /// Written from its caller (318's Quavilor control message header, whose type field is in network order).
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class UShortField : ValueFrameField<ushort>
    {
        public UShortField(DataFrame dataFrame) : this(dataFrame, FieldOffset.FromBegin)
        {
        }

        public UShortField(DataFrame dataFrame, FieldOffset cursor) : base(SizeOf, dataFrame, cursor)
        {
        }

        public static int SizeOf
        {
            get
            {
                return sizeof(ushort);
            }
        }

        protected override ushort ToValue(byte[] convertValue)
        {
            return DataBitConverter.ToUInt16BigEndian(convertValue, new Cursor<byte>(SizeOf, false));
        }

        protected override byte[] FromValue(ushort convertValue)
        {
            return DataBitConverter.FromUInt16BigEndian(convertValue);
        }
    }
}
