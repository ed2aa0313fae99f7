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
    public class IeGprsTimer3
    {
        public byte Length { get; internal set; }
        public byte Unit { get; internal set; }
        public byte? OptionalTimerValue { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

              if (Length < 1 || Length > 1)
                context.AddRangeFaultWarning("Length", Length, "[1]", cursor.BitPosition-8, cursor.BitPosition-1);

            cursor.PushBitLimit(Length * 8);
            try {
                Unit = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                if (Unit != 7) {
                    OptionalTimerValue = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                }
                else {
                    cursor.Move(5);
                }
            }
            finally {
                cursor.PopBitLimit();
            }
        }
    }

}
