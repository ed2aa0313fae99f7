using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IeUdpPacketLossReceived
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUdpPacketLossReceived
    {
        private uint _udpPacketLossReceived;

        public uint UdpPacketLossReceived
        {
            get { return _udpPacketLossReceived; }
            internal set { _udpPacketLossReceived = value; }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            UdpPacketLossReceived = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
    }
}
