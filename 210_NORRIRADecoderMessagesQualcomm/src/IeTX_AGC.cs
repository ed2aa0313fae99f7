using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTX_AGC
    {
        private short m_txAgcRaw;
        private int m_txAgcDBmx100;

        public short TX_AGC_raw
        {
            get
            {
                return m_txAgcRaw;
            }
            internal set
            {
                m_txAgcRaw = value;
            }
        }

        public int TX_AGC_dBmx100
        {
            get
            {
                return m_txAgcDBmx100;
            }
            internal set
            {
                m_txAgcDBmx100 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TX_AGC_raw = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            TX_AGC_dBmx100 = Convert.ToInt32((-70d + (TX_AGC_raw + 512d) / 10d) * 100d);
        }
    }
}
