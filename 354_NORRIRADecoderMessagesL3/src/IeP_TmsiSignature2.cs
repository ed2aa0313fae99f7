using System;
using System.Workflow.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// <para>IeP_TMSISignature2</para>
    /// </summary>
    [SerializableAttribute()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeP_TmsiSignature2
    {

        public byte Length { get; internal set; }

        public uint Value { get; internal set; }

        ///<summary>
        /// Operation to decode the content of the information element.
        ///</summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (((Length < 3) 
                        || (Length > 3)))
            {
                context.AddRangeFaultWarning("Length", Length, "[3]", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            cursor.PushBitLimit((Length * 8));
            try
            {
                Value = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
