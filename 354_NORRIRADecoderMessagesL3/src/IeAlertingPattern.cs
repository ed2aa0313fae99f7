using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAlertingPattern
    {
        public byte Length { get; internal set; }//BIT SIZE := 8

        public byte Spare { get; internal set; } // Spare

        public byte AlertingPatternValue { get; internal set; } // Alerting Pattern Value.

        public void Decode(DataFrame frame,
                           Cursor cursor,
                           DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if ((Length < 1) || (Length > 1))
            {
                context.AddRangeFaultWarning("Length", Length, "[1]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            cursor.PushBitLimit(Length * 8);

            try
            {
                Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                AlertingPatternValue = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
