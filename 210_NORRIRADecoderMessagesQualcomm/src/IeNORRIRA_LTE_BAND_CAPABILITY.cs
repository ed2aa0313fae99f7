using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNORRIRA_LTE_BAND_CAPABILITY
    {
        UInt32 m_LTE_BAND_CAPABILITY_LSB;

        public UInt32 LTE_BAND_CAPABILITY_LSB
        {
            get { return m_LTE_BAND_CAPABILITY_LSB; }
            internal set { m_LTE_BAND_CAPABILITY_LSB = value; }
        }
        UInt32 m_LTE_BAND_CAPABILITY_MSB;

        public UInt32 LTE_BAND_CAPABILITY_MSB
        {
            get { return m_LTE_BAND_CAPABILITY_MSB; }
            internal set { m_LTE_BAND_CAPABILITY_MSB = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            LTE_BAND_CAPABILITY_LSB = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
           LTE_BAND_CAPABILITY_MSB = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }

    }
}
