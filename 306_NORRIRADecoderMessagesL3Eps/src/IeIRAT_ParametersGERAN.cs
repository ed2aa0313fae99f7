using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIRAT_ParametersGERAN
    {
        private IeSupportedBandListGERAN m_supportedBandListGERAN;
        private byte m_interRAT_PS_HO_ToGERAN;

        public IeSupportedBandListGERAN supportedBandListGERAN
        {
            get{ return m_supportedBandListGERAN; }
            internal set { m_supportedBandListGERAN = value; }
        }

        public byte interRAT_PS_HO_ToGERAN
        {
            get{ return m_interRAT_PS_HO_ToGERAN; }
            internal set { m_interRAT_PS_HO_ToGERAN = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeSupportedBandListGERAN supportedBandListGERAN = new IeSupportedBandListGERAN();
            supportedBandListGERAN.Decode(frame, cursor, context);
            this.supportedBandListGERAN = supportedBandListGERAN;
            interRAT_PS_HO_ToGERAN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
