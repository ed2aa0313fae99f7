using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;

    [SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSmNotificationIndicator
    {
        public byte Length { get; internal set; }
        public byte NotificationIndicatorValue { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (Length > 2)
            {
                context.AddRangeFaultWarning("Length", Length, "[0 - 2]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            cursor.PushBitLimit(Length * 8);
            try
            {
                NotificationIndicatorValue = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
