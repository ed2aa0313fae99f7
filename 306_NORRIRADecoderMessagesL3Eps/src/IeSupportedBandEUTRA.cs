using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSupportedBandEUTRA
    {
        private IeFreqBandIndicator m_bandEUTRA;
        private byte m_halfDuplex;

        public IeFreqBandIndicator bandEUTRA
        {
            get
            {
                return m_bandEUTRA;
            }
            internal set
            {
                m_bandEUTRA = value;
            }
        }

        public byte halfDuplex
        {
            get
            {
                return m_halfDuplex;
            }
            internal set
            {
                m_halfDuplex = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeFreqBandIndicator ieFreqBandIndicator = new IeFreqBandIndicator();
            ieFreqBandIndicator.Decode(frame, cursor, context);
            bandEUTRA = ieFreqBandIndicator;
            halfDuplex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }

        public IeSupportedBandEUTRA()
        {
        }
    }
}
