using System;
using System.Workflow.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// <para>IeLocationAreaIdentification2</para>
    /// </summary>
    [SerializableAttribute()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeLocationAreaIdentification2
    {

        public byte Length { get; internal set; }

        public IeLocationAreaIdentification Lai { get; internal set; }
        ///<summary>
        /// Operation to decode the content of the information element.
        ///</summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (((Length < 5) 
                        || (Length > 5)))
            {
                context.AddRangeFaultWarning("Length", Length, "[5]", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            cursor.PushBitLimit((Length * 8));
            try
            {
                IeLocationAreaIdentification laiTemp = new IeLocationAreaIdentification();
                laiTemp.Decode(frame, cursor, context);
                Lai = laiTemp;
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
