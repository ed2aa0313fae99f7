using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeLteRlcDlStatistics
    {       
        private IeTvpLength1_3 m_ieiLength;
        private ushort m_busLimitation;
        private ushort m_reorderingTimerExpired;
        private ushort m_reorderingTimerStarted;
        private uint? m_optionalPduBytes;

        public IeTvpLength1_3 IeiLength
        {
            get
            {
                return m_ieiLength;
            }

            internal set
            {
                m_ieiLength = value;
            }
        }

        public ushort BusLimitation
        {
            get
            {
                return m_busLimitation;
            }

            internal set
            {
                m_busLimitation = value;
            }
        }

        public ushort ReorderingTimerExpired
        {
            get
            {
                return m_reorderingTimerExpired;
            }

            internal set
            {
                m_reorderingTimerExpired = value;
            }
        }

        public ushort ReorderingTimerStarted
        {
            get
            {
                return m_reorderingTimerStarted;
            }

            internal set
            {
                m_reorderingTimerStarted = value;
            }
        }

        public uint? OptionalPduBytes
        {
            get
            {
                return m_optionalPduBytes;
            }

            internal set
            {
                m_optionalPduBytes = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 ieiTmp = new IeTvpLength1_3();

            ieiTmp.Decode(frame, cursor, context);

            IeiLength = ieiTmp;

            cursor.PushBitLimit(IeiLength.Length * 8);

            try
            {
                BusLimitation = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                ReorderingTimerExpired = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                ReorderingTimerStarted = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                
                if (IeiLength.Length > 6)
                {
                    OptionalPduBytes = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        public IeLteRlcDlStatistics()
        {
        }
    }
}
