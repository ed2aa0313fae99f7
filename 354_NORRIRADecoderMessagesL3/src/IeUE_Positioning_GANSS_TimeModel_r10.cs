using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_GANSS_TimeModel_r10
    {
        // Names of the values of gnss_to_id (ASN.1 order) that 155's text formatter casts to a number.
        public const byte gps = 0, galileo = 1, qzss = 2, glonass = 3, spare4 = 4, spare3 = 5, spare2 = 6, spare1 = 7;
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public UInt16 ganss_timeModelreferenceTime { get; internal set; }
        public Int64 ganss_t_a0 { get; internal set; }
        public int? Optionalganss_t_a1 { get; internal set; }
        public sbyte? Optionalganss_t_a2 { get; internal set; }
        public Byte gnss_to_id { get; internal set; }
        public UInt16? Optionalganss_wk_number { get; internal set; }
        public Int16? OptionaldeltaT { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {
                var obj4 = new IeAsn1OptionalBitmap();
                obj4.Decode(frame, cursor, context, 4);
                BitmapOfOptionalFlags = obj4;
            }
            {
                var value5 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                ganss_timeModelreferenceTime = value5;
            }
            {
                var value6 = (Int64)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32) - 2147483648L;
                ganss_t_a0 = value6;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var value7 = new Int32?((int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24) - 8388608);
                Optionalganss_t_a1 = value7;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var value8 = new SByte?((sbyte)(Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)) - 64));
                Optionalganss_t_a2 = value8;
            }
            {
                var value9 = Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                gnss_to_id = value9;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var value10 = new UInt16?(Convert.ToUInt16(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13)));
                Optionalganss_wk_number = value10;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                var value11 = new Int16?((Int16)((Int32)DataBitConverter.ToByteBigEndian(frame.Data, cursor) - 128));
                OptionaldeltaT = value11;
            }

        }
    }
}
