using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRSRP_Range
    {
        public byte RSRP_Range
        {
            get;
            internal set;
        }

        /// <summary>
        /// Decodes the ASN.1 Type into the tree structure
        /// </summary>
        /// <param name="frame">The complete frame that was decoded</param>
        /// <param name="cursor">The current cursor position</param>
        /// <param name="context">Decoder context for the session</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            this.RSRP_Range = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
        }
    }
}
