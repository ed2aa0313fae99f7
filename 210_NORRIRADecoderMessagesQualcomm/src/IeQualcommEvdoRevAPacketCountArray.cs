using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeQualcommEvdoRevAPacketCountArray
    {
        private ReadOnlyCollection<uint> m_packetCounts;
        public ReadOnlyCollection<uint> PacketCounts
        {
            get
            {
                if (m_packetCounts == null)
                {
                    m_packetCounts = new ReadOnlyCollection<uint>(new List<uint>());
                }
                return m_packetCounts;
            }
            internal set
            {
                m_packetCounts = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte arraySize)
        {
            List<uint> packetCounts = new List<uint>(arraySize > 16 ? 16 : arraySize);
            for (int i = 0; i < 16 && i < arraySize; i++)
            {
                packetCounts.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }
            PacketCounts = new ReadOnlyCollection<uint>(packetCounts);
        }
    }
}
