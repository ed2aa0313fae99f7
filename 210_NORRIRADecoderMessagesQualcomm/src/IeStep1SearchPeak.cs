using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeStep1SearchPeak
    {
        private ushort m_pscPos;
        public ushort PscPos
        {
            get
            {
                return m_pscPos;
            }
            internal set
            {
                m_pscPos = value;
            }
        }

        private short m_srchEnr;
        public short SrchEnr
        {
            get
            {
                return m_srchEnr;
            }
            internal set
            {
                m_srchEnr = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, uint m)
        {
            PscPos = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (PscPos < 0 || PscPos > 20479)
            {
                context.AddRangeFaultWarning("PscPos", PscPos, "0..20479 (0..[512*40-1])", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }

            SrchEnr = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

            if (m == 0)
            {
                SrchEnr = 0;
            }
            else
            {
                float temp = ((float)(SrchEnr - (36 * m))) / ((float)(9216 * m));

                if (temp <= 0)
                {
                    SrchEnr = 0;
                }
                else
                {
                    SrchEnr = Convert.ToInt16(10 * Math.Log10(temp) * 100);
                }
            }
        }


    }
}
