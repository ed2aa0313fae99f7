/*
 * Decodes a length-prefixed UTRAN frequency list. One octet gives the body length in octets, and
 * the body is decoded inside a window of Length times 8 bits pushed on the cursor and popped in
 * finally. The body holds a flag-terminated FDD list followed by a flag-terminated TDD list. Each
 * entry is a 1 continuation bit plus a 14-bit value, and each list is capped at 64 entries.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUtranFreqList
    {
        private ReadOnlyCollection<UInt16> m_fddList = null;
        private ReadOnlyCollection<UInt16> m_tddList = null;
        public Byte Length { get; internal set; }
        public ReadOnlyCollection<UInt16> FddList
        {
            get
            {
                if (this.m_fddList == null) {
                    this.m_fddList = new ReadOnlyCollection<UInt16>(new List<UInt16>());
                }
                return this.m_fddList;
            }
            internal set
            {
                this.m_fddList = value;
            }
        }
        public ReadOnlyCollection<UInt16> TddList
        {
            get
            {
                if (this.m_tddList == null) {
                    this.m_tddList = new ReadOnlyCollection<UInt16>(new List<UInt16>());
                }
                return this.m_tddList;
            }
            internal set
            {
                this.m_tddList = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
						// The product is computed as an int, so Length 3 gives a 24-bit window and
						// Length 255 gives 2040 bits without byte overflow.
						cursor.PushBitLimit((this.Length * 8));
            try {
                		List<UInt16> tList = new List<UInt16>(64);
		Int32 m_FddListIndex = 0;
		// A 0 bit ends the list and is consumed. At 64 entries the short-circuiting && reads no
		// further bit.
		for (m_FddListIndex = 0; ((m_FddListIndex < 64) 
					&& (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)); m_FddListIndex = (m_FddListIndex + 1)) {
			// 14 bits fit in UInt16, giving values from 0 to 16383.
			tList.Add((UInt16)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14)));
		}
		this.FddList = new ReadOnlyCollection<UInt16>(tList);
		List<UInt16> tempTddList = new List<UInt16>(64);
		// The TDD list begins right after the 0 bit that ended the FDD list.
		for (Int32 i = 0; ((i < 64) 
					&& (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)); i = (i + 1)) {
			tempTddList.Add((UInt16)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14)));
		}
		this.TddList = new ReadOnlyCollection<UInt16>(tempTddList);
}
finally
{
                // Runs even if a read throws, so the window pushed above never outlives this call.
                cursor.PopBitLimit();
}
}
}
}
