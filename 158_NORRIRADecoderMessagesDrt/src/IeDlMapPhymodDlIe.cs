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
    public class IeDlMapPhymodDlIe
    {
        private ushort m_diuc;
        private ushort m_extDiuc;
        private ushort m_length;
        private byte m_timeShiftedPreamble;
        private ushort m_preShiftIndex;
        private byte m_pilotPatternApplied;
        private IePilotPatternType m_pilotPatternIndex;

        public ushort Diuc
        {
            get
            {
                return m_diuc;
            }
            internal set
            {
                m_diuc = value;
            }
        }

        public ushort ExtendedDiuc
        {
            get
            {
                return m_extDiuc;
            }
            internal set
            {
                m_extDiuc = value;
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

        public byte TimeShiftedPreamble
        {
            get
            {
                return m_timeShiftedPreamble;
            }
            internal set
            {
                m_timeShiftedPreamble = value;
            }
        }

        public ushort PreambleShiftIndex
        {
            get
            {
                return m_preShiftIndex;
            }
            internal set
            {
                m_preShiftIndex = value;
            }
        }

        public byte PilotPatternApplied
        {
            get
            {
                return m_pilotPatternApplied;
            }
            internal set
            {
                m_pilotPatternApplied = value;
            }
        }

        public IePilotPatternType PilotPatternIndex
        {
            get
            {
                return m_pilotPatternIndex;
            }
            internal set
            {
                m_pilotPatternIndex = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ExtendedDiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TimeShiftedPreamble = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            PreambleShiftIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            PilotPatternApplied = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IePilotPatternType src = new IePilotPatternType();
            src.Decode(frame, cursor, context);
            PilotPatternIndex = src;
        }
    }
}
