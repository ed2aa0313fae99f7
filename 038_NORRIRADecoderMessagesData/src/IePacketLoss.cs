using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IePacketLoss
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePacketLoss
    {
        private byte _packetLoss;

        public byte PacketLoss
        {
            get { return _packetLoss; }
            internal set { _packetLoss = value; }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            PacketLoss = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
