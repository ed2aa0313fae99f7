using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePhyLayerParameters
    {
        private byte m_ue_TxAntennaSelectionSupported;
        private byte m_ue_SpecificRefSigsSupported;

        public byte ue_TxAntennaSelectionSupported
        {
            get{ return m_ue_TxAntennaSelectionSupported; }
            internal set { m_ue_TxAntennaSelectionSupported = value; }
        }

        public byte ue_SpecificRefSigsSupported
        {
            get{ return m_ue_SpecificRefSigsSupported; }
            internal set { m_ue_SpecificRefSigsSupported = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ue_TxAntennaSelectionSupported = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            ue_SpecificRefSigsSupported = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
