/*
 * Decodes one search-result record that holds a scrambling-code index, four PN positions and four
 * search energies, all little-endian, from the shared cursor. The fields take 2 + 4×4 + 4×2 = 26
 * bytes in order. Each index and position is range-checked against its limit, and a value out of
 * range only adds a warning to the context while still being stored. The energies are then either
 * converted through DecibelConverter, using the caller's m and n, or zeroed.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFinishedTaskAndSc
    {
        private ushort m_scCodeIdx;
        private uint m_pnPos0;
        private uint m_pnPos1;
        private uint m_pnPos2;
        private uint m_pnPos3;
        private short m_srchEnr0;
        private short m_srchEnr1;
        private short m_srchEnr2;
        private short m_srchEnr3;
        public ushort ScCodeIdx
        {
            get
            {
                return m_scCodeIdx;
            }
            internal set
            {
                m_scCodeIdx = value;
            }
        }
        public uint PnPos0
        {
            get
            {
                return m_pnPos0;
            }
            internal set
            {
                m_pnPos0 = value;
            }
        }
        public uint PnPos1
        {
            get
            {
                return m_pnPos1;
            }
            internal set
            {
                m_pnPos1 = value;
            }
        }
        public uint PnPos2
        {
            get
            {
                return m_pnPos2;
            }
            internal set
            {
                m_pnPos2 = value;
            }
        }
        public uint PnPos3
        {
            get
            {
                return m_pnPos3;
            }
            internal set
            {
                m_pnPos3 = value;
            }
        }
        public short SrchEnr0
        {
            get
            {
                return m_srchEnr0;
            }
            internal set
            {
                m_srchEnr0 = value;
            }
        }
        public short SrchEnr1
        {
            get
            {
                return m_srchEnr1;
            }
            internal set
            {
                m_srchEnr1 = value;
            }
        }
        public short SrchEnr2
        {
            get
            {
                return m_srchEnr2;
            }
            internal set
            {
                m_srchEnr2 = value;
            }
        }
        public short SrchEnr3
        {
            get
            {
                return m_srchEnr3;
            }
            internal set
            {
                m_srchEnr3 = value;
            }
        }
        /// <summary>
        /// m and n are not read from the frame; they come from the caller and only affect how the
        /// four energies are post-processed after they are read.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, uint m, uint n)
        {
            ScCodeIdx = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // The limit 8191 is the largest 13-bit value; for example, 8192 triggers a warning
            // spanning the 16 bits just read but is kept as ScCodeIdx.
            if (ScCodeIdx < 0 || ScCodeIdx > 8191)
            {
                context.AddRangeFaultWarning("Sc Array Index", ScCodeIdx, "0-8191", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            // Each PN position is a 32-bit little-endian read, so its warning spans BitPosition -
            // 32 to BitPosition - 1; for example, 307200 is one past the accepted maximum of
            // 307,199.
            PnPos0 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if (PnPos0 < 0 || PnPos0 > 307199)
            {
                context.AddRangeFaultWarning("PnPos0", PnPos0, "0-307,199", cursor.BitPosition - 32, cursor.BitPosition - 1);
            }
            PnPos1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if (PnPos1 < 0 || PnPos1 > 307199)
            {
                context.AddRangeFaultWarning("PnPos1", PnPos1, "0-307,199", cursor.BitPosition - 32, cursor.BitPosition - 1);
            }
            PnPos2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if (PnPos2 < 0 || PnPos2 > 307199)
            {
                context.AddRangeFaultWarning("PnPos2", PnPos2, "0-307,199", cursor.BitPosition - 32, cursor.BitPosition - 1);
            }
            PnPos3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if (PnPos3 < 0 || PnPos3 > 307199)
            {
                context.AddRangeFaultWarning("PnPos3", PnPos3, "0-307,199", cursor.BitPosition - 32, cursor.BitPosition - 1);
            }
            // All four raw energies are read before any conversion, so the cursor always advances
            // past the full 8 bytes whatever m and n are.
            SrchEnr0 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            SrchEnr1 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            SrchEnr2 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            SrchEnr3 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            // When either m or n is zero, the raw values are thrown away and every energy becomes
            // 0 instead of being converted.
            if (m == 0 || n == 0)
            {
                SrchEnr0 = 0;
                SrchEnr1 = 0;
                SrchEnr2 = 0;
                SrchEnr3 = 0;
            }
            else
            {
                // The conversion gets n before m; its result is narrowed to short and overwrites
                // the raw value in the same property.
                SrchEnr0 = (short)DecibelConverter.ConvertSearchEnergyToDecibelx100(SrchEnr0, n, m);
                SrchEnr1 = (short)DecibelConverter.ConvertSearchEnergyToDecibelx100(SrchEnr1, n, m);
                SrchEnr2 = (short)DecibelConverter.ConvertSearchEnergyToDecibelx100(SrchEnr2, n, m);
                SrchEnr3 = (short)DecibelConverter.ConvertSearchEnergyToDecibelx100(SrchEnr3, n, m);
            }
        }
        public IeFinishedTaskAndSc()
        {
        }
    }
}
