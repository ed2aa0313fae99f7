using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUplinkPowerControlCommon
    {
        private sbyte m_p0_NominalPUSCH;

        private byte m_alpha;

        private sbyte m_p0_NominalPUCCH;

        private IeDeltaFList_PUCCH m_deltaFList_PUCCH;

        private sbyte m_deltaPreambleMsg3;

        public sbyte p0_NominalPUSCH
        {
            get
            {
                return m_p0_NominalPUSCH;
            }
            internal set
            {
                m_p0_NominalPUSCH = value;
            }
        }

        public byte alpha
        {
            get
            {
                return m_alpha;
            }
            internal set
            {
                m_alpha = value;
            }
        }

        public sbyte p0_NominalPUCCH
        {
            get
            {
                return m_p0_NominalPUCCH;
            }
            internal set
            {
                m_p0_NominalPUCCH = value;
            }
        }

        public IeDeltaFList_PUCCH deltaFList_PUCCH
        {
            get
            {
                return m_deltaFList_PUCCH;
            }
            internal set
            {
                m_deltaFList_PUCCH = value;
            }
        }

        public sbyte deltaPreambleMsg3
        {
            get
            {
                return m_deltaPreambleMsg3;
            }
            internal set
            {
                m_deltaPreambleMsg3 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            p0_NominalPUSCH = (sbyte)(DataBitConverter.ToByteBigEndian(frame.Data, cursor) - 126);
            alpha = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            p0_NominalPUCCH = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) - 127);
            IeDeltaFList_PUCCH ieDeltaFList_PUCCH = new IeDeltaFList_PUCCH();
            ieDeltaFList_PUCCH.Decode(frame, cursor, context);
            deltaFList_PUCCH = ieDeltaFList_PUCCH;
            deltaPreambleMsg3 = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) - 1);
        }
    }
}
