using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTdsOmMacMeasItemStru 
    {
        private ReadOnlyCollection<short> m_iscp;
        private byte m_ucSyncId;
        private byte m_ucMidamble;
        private ushort m_usCellId;
        private ushort m_usFreq;
        private short m_sRscp;
        private short m_sRssi;

        public byte ucSyncId
        {
            get
            {
                return m_ucSyncId;
            }
            internal set
            {
                m_ucSyncId = value;
            }
        }

        public byte ucMidamble
        {
            get
            {
                return m_ucMidamble;
            }
            internal set
            {
                m_ucMidamble = value;
            }
        }

        public ushort usCellId
        {
            get
            {
                return m_usCellId;
            }
            internal set
            {
                m_usCellId = value;
            }
        }

        public ushort usFreq
        {
            get
            {
                return m_usFreq;
            }
            internal set
            {
                m_usFreq = value;
            }
        }

        public short sRscp
        {
            get
            {
                return m_sRscp;
            }
            internal set
            {
                m_sRscp = value;
            }
        }

        public short sRssi
        {
            get
            {
                return m_sRssi;
            }
            internal set
            {
                m_sRssi = value;
            }
        }

        public ReadOnlyCollection<short> iscp
        {
            get
            {
                if (m_iscp == null)
                {
                    m_iscp = new ReadOnlyCollection<short>(new List<short> { });
                }
                return m_iscp;
            }
            internal set
            {
                m_iscp = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ucSyncId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            ucMidamble = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            usCellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            usFreq = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            sRscp = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            sRssi = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            List<short> list = new List<short>(7);
            for (int i = 0; i < 7; i++)
            {
                list.Add(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
            }
            iscp = new ReadOnlyCollection<short>(list);
        }
    }
}
