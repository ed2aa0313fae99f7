/*
 * Decodes one peak entry: an 8-bit code group, a 32-bit little-endian PN position and a 16-bit
 * signed energy, read in that order from the shared cursor, with out-of-range values kept but
 * reported as range warnings and the energy replaced by a log value computed with m.
 */
using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeOutputForEachPeak
    {
        private Byte m_CodeGrpFound;
        public Byte CodeGrpFound { get { return m_CodeGrpFound; } internal set { m_CodeGrpFound = value; } }
        private UInt32 m_PnPos;
        public UInt32 PnPos { get { return m_PnPos; } internal set { m_PnPos = value; } }
        private Int16 m_SrchEnr;
        public Int16 SrchEnr { get { return m_SrchEnr; } internal set { m_SrchEnr = value; } }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, UInt32 m)
        {
            #region Member_CodeGrpFound
            CodeGrpFound = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
            // Each read has already advanced the cursor, so the warning's bit span is the 8 bits
            // just behind it, or 32 bits for PnPos.
            if (CodeGrpFound > 0x3f)
                context.AddRangeFaultWarning(@"CodeGrpFound", CodeGrpFound, @"0 - 63", cursor.BitPosition - 8, cursor.BitPosition - 1);
            #endregion
            #region Member_PnPos
            PnPos = DataBitConverter.ToUInt32LittleEndian(frame.Data,cursor);
            if (PnPos < 0x0 || PnPos > 0x4afff)
                context.AddRangeFaultWarning(@"PnPos", PnPos, @"0 - 307199", cursor.BitPosition - 32, cursor.BitPosition - 1);
            #endregion
            #region Member_SrchEnr
            SrchEnr = DataBitConverter.ToInt16LittleEndian(frame.Data,cursor);
            // When m is zero, or the scaled ratio is not positive, SrchEnr becomes 0; otherwise it
            // becomes 1000 × log10(ratio), rounded by Convert.ToInt16.
            if (m != 0)
            { float nrEnScaled = (float)(SrchEnr * 273.066 - 18432u * m) / (float)(4718592u * m); //SrchEnr to scaled ratio
                // For example, m = 1 and raw 32767 give (32767 × 273.066 − 18432) / 4718592 ≈
                // 1.892, so about 277, while raw 50 gives a negative numerator and 0.
                if (nrEnScaled > 0) SrchEnr = Convert.ToInt16(10 * Math.Log10(nrEnScaled) *100);
                else SrchEnr = 0;
            }
            else SrchEnr = 0;
            #endregion
        }

    }
}
