using System;
using System.Workflow.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// <para>IeAccessCapabilities</para>
    /// </summary>
    [SerializableAttribute()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeAccessCapabilitiesStruct
    {
        public byte Length { get; internal set; }

        public IeAccessCapabilitiesContent accessCapabilitiesContent { get; internal set; }

        ///<summary>
        /// Operation to decode the content of the information element.
        ///</summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            Length = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            FrameCursorPair frameCursorpair = Utility.CopyAndZeroPadDataFrame(frame, cursor, Length, 128 + ( 8 - Length % 8 ));
            IeAccessCapabilitiesContent accessCapabilitiesContentTemp = new IeAccessCapabilitiesContent();
            accessCapabilitiesContentTemp.Decode((frameCursorpair.Frame), (frameCursorpair.Cursor), context);
            accessCapabilitiesContent = accessCapabilitiesContentTemp;
        }
    }
}
