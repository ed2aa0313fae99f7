using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.Drt
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeChannelVector
    {
        private ReadOnlyCollection<ushort> m_channels;

        private ushort m_nrChannels;

        public ushort nrChannels
        {
            get
            {
                return m_nrChannels;
            }
            internal set
            {
                m_nrChannels = value;
            }
        }

        public ReadOnlyCollection<ushort> Channels
        {
            get
            {
                if (m_channels == null)
                    m_channels = new ReadOnlyCollection<ushort>(new List<ushort>());
                return m_channels;
            }
            internal set
            {
                m_channels = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            nrChannels = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int count = this.nrChannels;
            if (count > 65536)
                count = 65536;
            List<ushort> list = new List<ushort>(count);
            for (int index = 0; index < count; ++index)
                list.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            Channels = new ReadOnlyCollection<ushort>(list);
        }
    }
}
