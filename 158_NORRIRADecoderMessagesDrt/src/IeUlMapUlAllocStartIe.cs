using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Drt
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapUlAllocStartIe
    {
        private ushort m_cid;
        private ushort m_uiuc;
        private ushort m_extUiuc;
        private ushort m_length;
        private ushort m_ofdmaSymOffset;
        private ushort m_subchOffset;

        public ushort Cid
        {
            get
            {
                return m_cid;
            }
            internal set
            {
                m_cid = value;
            }
        }

        public ushort Uiuc
        {
            get
            {
                return m_uiuc;
            }
            internal set
            {
                m_uiuc = value;
            }
        }

        public ushort ExtendedUiuc
        {
            get
            {
                return m_extUiuc;
            }
            internal set
            {
                m_extUiuc = value;
            }
        }

        public ushort Length
        {
            get
            {
                return m_length;
            }
            internal set
            {
                m_length = value;
            }
        }

        public ushort OfdmaSymbolOffset
        {
            get
            {
                return m_ofdmaSymOffset;
            }
            internal set
            {
                m_ofdmaSymOffset = value;
            }
        }

        public ushort SubchannelOffset
        {
            get
            {
                return m_subchOffset;
            }
            internal set
            {
                m_subchOffset = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Cid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ExtendedUiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            OfdmaSymbolOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            SubchannelOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
