using System;
using System.Workflow.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// <para>IeEUTRANInterRATInformationContainer</para>
    /// </summary>
    [SerializableAttribute()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeEutranInterRatInformationContainer
    {

        public byte Length { get; internal set; }

        public NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit ValuePart { get; internal set; }

        ///<summary>
        /// Operation to decode the content of the information element.
        ///</summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((Length * 8));
            try
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit valuePartTemp = new NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit();
                valuePartTemp.Decode(frame, cursor, context, ((int)(Length)));
                ValuePart = valuePartTemp;
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
