using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;

    [SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSmCause2
    {
        public byte Length { get; internal set; }
        public IeSmCause SmCause { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (Length < 1 || Length > 1)
            {
                context.AddRangeFaultWarning("Length", Length, "[1]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            cursor.PushBitLimit(Length * 8);
            try
            {
                IeSmCause SmCause_temporary = new IeSmCause();
                SmCause_temporary.Decode(frame, cursor, context);
                SmCause = SmCause_temporary;
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
