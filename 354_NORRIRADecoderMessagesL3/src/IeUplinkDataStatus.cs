using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUplinkDataStatus
    {
        public byte Length { get; internal set; }
        public byte Nsapi_7 { get; internal set; }
        public byte Nsapi_6 { get; internal set; }
        public byte Nsapi_5 { get; internal set; }
        public byte Nsapi_15 { get; internal set; }
        public byte Nsapi_14 { get; internal set; }
        public byte Nsapi_13 { get; internal set; }
        public byte Nsapi_12 { get; internal set; }
        public byte Nsapi_11 { get; internal set; }
        public byte Nsapi_10 { get; internal set; }
        public byte Nsapi_9 { get; internal set; }
        public byte Nsapi_8 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

              if (Length < 2 || Length > 2)
                context.AddRangeFaultWarning("Length", Length, "[2]", cursor.BitPosition-8, cursor.BitPosition-1);

            cursor.PushBitLimit(Length * 8);
            try {
                Nsapi_7 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Nsapi_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Nsapi_5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                cursor.Move(5);
                Nsapi_15 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Nsapi_14 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Nsapi_13 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Nsapi_12 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Nsapi_11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Nsapi_10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Nsapi_9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Nsapi_8 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
            finally {
                cursor.PopBitLimit();
            }
        }
    }

}
