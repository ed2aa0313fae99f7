using System;
using System.Workflow.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// <para>IeAdditionalNetworkFeatureSupport</para>
    /// </summary>
    [SerializableAttribute()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeAdditionalNetworkFeatureSupport
    {

        public byte Length { get; internal set; }

        public byte GprsSms { get; internal set; }

        ///<summary>
        /// Operation to decode the content of the information element.
        ///</summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (((Length < 1) 
                        || (Length > 1)))
            {
                context.AddRangeFaultWarning("Length", Length, "[1]", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            cursor.PushBitLimit((Length * 8));
            try
            {
                cursor.Move(7);
                GprsSms = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
