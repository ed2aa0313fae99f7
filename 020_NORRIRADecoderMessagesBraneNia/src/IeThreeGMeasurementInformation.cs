using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeThreeGMeasurementInformation
    {
        private byte m_CurrentListId;
        private byte m_InfoSource3G;
        private byte m_NrOfFDDFreq;
        private byte m_BaInd3G;
        private byte m_ChangeMarkMP;
        private byte m_Flags3G;
        private byte m_AbsIndexStartEMR_MI;
        private byte m_AbsIndexStartEMR_SI;
        private byte m_AbsIndexStartEMR_PMO_PCCO;

        public byte CurrentListId
        {
            get
            {
                return m_CurrentListId;
            }
            internal set
            {
                m_CurrentListId = value;
            }
        }

        public byte InfoSource3G
        {
            get
            {
                return m_InfoSource3G;
            }
            internal set
            {
                m_InfoSource3G = value;
            }
        }

        public byte NrOfFDDFreq
        {
            get
            {
                return m_NrOfFDDFreq;
            }
            internal set
            {
                m_NrOfFDDFreq = value;
            }
        }

        public byte BaInd3G
        {
            get
            {
                return m_BaInd3G;
            }
            internal set
            {
                m_BaInd3G = value;
            }
        }

        public byte ChangeMarkMP
        {
            get
            {
                return m_ChangeMarkMP;
            }
            internal set
            {
                m_ChangeMarkMP = value;
            }
        }

        public byte Flags3G
        {
            get
            {
                return m_Flags3G;
            }
            internal set
            {
                m_Flags3G = value;
            }
        }

        public byte AbsIndexStartEMR_MI
        {
            get
            {
                return m_AbsIndexStartEMR_MI;
            }
            internal set
            {
                m_AbsIndexStartEMR_MI = value;
            }
        }

        public byte AbsIndexStartEMR_SI
        {
            get
            {
                return m_AbsIndexStartEMR_SI;
            }
            internal set
            {
                m_AbsIndexStartEMR_SI = value;
            }
        }

        public byte AbsIndexStartEMR_PMO_PCCO
        {
            get
            {
                return m_AbsIndexStartEMR_PMO_PCCO;
            }
            internal set
            {
                m_AbsIndexStartEMR_PMO_PCCO = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            CurrentListId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            InfoSource3G = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            NrOfFDDFreq = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            BaInd3G = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            ChangeMarkMP = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            Flags3G = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            AbsIndexStartEMR_MI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            AbsIndexStartEMR_SI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            AbsIndexStartEMR_PMO_PCCO = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
