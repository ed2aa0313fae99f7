using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapCqichAllocIe
    {
        private ushort m_cid;

        private ushort m_uiuc;

        private ushort m_extendedUiuc;

        private ushort m_length;

        private ushort m_cqichId;

        private ushort m_allocOffset;

        private ushort m_period;

        private ushort m_frameOffset;

        private ushort m_duration;

        private byte m_reportConfigInc;

        private IeUlMapReportConfig m_reportConfigInfo;

        private ushort m_mimoPermFeedbackCycle;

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
                return m_extendedUiuc;
            }
            internal set
            {
                m_extendedUiuc = value;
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

        public ushort CqichId
        {
            get
            {
                return m_cqichId;
            }
            internal set
            {
                m_cqichId = value;
            }
        }

        public ushort AllocOffset
        {
            get
            {
                return m_allocOffset;
            }
            internal set
            {
                m_allocOffset = value;
            }
        }

        public ushort Period
        {
            get
            {
                return m_period;
            }
            internal set
            {
                m_period = value;
            }
        }

        public ushort FrameOffset
        {
            get
            {
                return m_frameOffset;
            }
            internal set
            {
                m_frameOffset = value;
            }
        }

        public ushort Duration
        {
            get
            {
                return m_duration;
            }
            internal set
            {
                m_duration = value;
            }
        }

        public byte ReportConfigInc
        {
            get
            {
                return m_reportConfigInc;
            }
            internal set
            {
                m_reportConfigInc = value;
            }
        }

        public IeUlMapReportConfig ReportConfigInfo
        {
            get
            {
                return m_reportConfigInfo;
            }
            internal set
            {
                m_reportConfigInfo = value;
            }
        }

        public ushort MimoPermFeedbackCycle
        {
            get
            {
                return m_mimoPermFeedbackCycle;
            }
            internal set
            {
                m_mimoPermFeedbackCycle = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Cid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ExtendedUiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            CqichId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            AllocOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Period = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            FrameOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Duration = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ReportConfigInc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            var ieUlMapReportConfig_t = new IeUlMapReportConfig();
            ieUlMapReportConfig_t.Decode(frame, cursor, context);
            ReportConfigInfo = ieUlMapReportConfig_t;
            MimoPermFeedbackCycle = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
