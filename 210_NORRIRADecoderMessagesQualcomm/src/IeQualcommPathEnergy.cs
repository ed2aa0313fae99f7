using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IeQualcommPathEnergy
    {
        private ushort m_raw;

        private short m_ecIo_dB_x10;
        public ushort raw
        {
            get
            {
                return m_raw;
            }
            internal set
            {
                m_raw = value;
            }
        }

        public short EcIo_dB_x10
        {
            get
            {
                return m_ecIo_dB_x10;
            }
            internal set
            {
                m_ecIo_dB_x10 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte preGain, byte Integration, byte nonCoherent)
        {
            this.raw = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var gainTable = new double[]
			{
                2d,
                4d,
                8d,
                16d
            };
            var gain = gainTable[preGain & 3];
            var L = (double)((int)Integration * 4);
            var G = (double)nonCoherent + 1d;
            bool flag = L <= 0.0 || (int)this.raw <= 0;
            if (flag)
            {
                this.EcIo_dB_x10 = 1000;
            }
            else
            {
                var x = 20.0 * Math.Log10(gain * L) + 10.0 * Math.Log10(G);
                var num2 = -60.89 + 10.0 * Math.Log10((double)this.raw) + 78.445 - x;
                this.EcIo_dB_x10 = (short)(num2 * 10.0 - 0.5);
            }
        }
    }
}
