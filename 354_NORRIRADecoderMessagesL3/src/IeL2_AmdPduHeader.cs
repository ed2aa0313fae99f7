using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// The first byte in the RLC PDU includes control later, note length indicator is an option IE, include or not is depend on HE filed.
    
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeL2_AmdPduHeader
    {
        public byte D_C { get; internal set; }
        public ushort SequenceNumber { get; internal set; }
        public byte P { get; internal set; }
        public byte HE { get; internal set; }

        /// <summary>
        /// Decode element from frame.
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            D_C = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            SequenceNumber = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
            P = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            HE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        }
    }
}
