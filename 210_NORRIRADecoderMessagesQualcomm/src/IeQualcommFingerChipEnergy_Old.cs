using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommFingerChipEnergy_Old
    {
        private short m_chipEnrRaw;
        private short m_chipEnrDBx100;

        public short ChipEnr_raw
        {
            get
            {
                return m_chipEnrRaw;
            }
            internal set
            {
                m_chipEnrRaw = value;
            }
        }

        public short ChipEnr_dBx100
        {
            get
            {
                return m_chipEnrDBx100;
            }
            internal set
            {
                m_chipEnrDBx100 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ChipEnr_raw = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

            if (ChipEnr_raw > 0)
            {
                ChipEnr_dBx100 = Convert.ToInt16((10 * Math.Log10((ChipEnr_raw) / 73728d)) * 100);
            }
            else
            {
                ChipEnr_dBx100 = 0;
            }
        }
    }
}
