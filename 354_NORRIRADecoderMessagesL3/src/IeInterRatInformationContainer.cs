using System;
using System.Workflow.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// <para>IeInterRATInformationContainer</para>
    /// </summary>
    [SerializableAttribute()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeInterRatInformationContainer
    {

        public byte Length { get; internal set; }

        public IeInterRATHandoverInfo interRATHandoverInfo { get; internal set; }
        ///<summary>
        /// Operation to decode the content of the information element.
        ///</summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((Length * 8));
            try
            {
                IeInterRATHandoverInfo interRATHandoverInfoTemp = new IeInterRATHandoverInfo();
                interRATHandoverInfoTemp.Decode(frame, cursor, context);
                interRATHandoverInfo = interRATHandoverInfoTemp;
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
