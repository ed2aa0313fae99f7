using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// The octets 1 and 2 contain a bit string indicating the length of the compressed IP header. 
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeROHC_PacketSize_r4
    {
        public ushort ROHC_PacketSize_r4 { get; internal set; }

        /// <summary>
        /// Decode element from frame.
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ROHC_PacketSize_r4 = (ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11) + 2);
        }
    }
}
