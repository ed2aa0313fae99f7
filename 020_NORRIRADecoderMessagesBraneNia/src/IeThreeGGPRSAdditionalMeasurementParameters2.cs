using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeThreeGGPRSAdditionalMeasurementParameters2
    {
        private byte m_FDD_Threshold_2;

        public byte FDD_Threshold_2
        {
            get
            {
                return m_FDD_Threshold_2;
            }
            internal set
            {
                m_FDD_Threshold_2 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            FDD_Threshold_2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
