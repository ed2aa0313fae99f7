/*
 * Decodes a list of CSG PCI split entries in which each entry is introduced by a 1-bit flag: a 1
 * means another entry follows, and a 0 ends the list. Each entry holds an IePcidGroup followed by
 * its own flag-terminated list of 3-bit E-UTRAN frequency indexes. Both the outer and the inner
 * lists stop at 64 entries. Because the loop conditions short-circuit, no further flag is read
 * once that cap is reached.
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
    public class IeEutranCsgDescriptionStruct_9_1_54
    {
        private ReadOnlyCollection<CsgPciSplitArrayElement> m_csgPciSplitArray = null;
        /// <summary>
        /// Never returns null: before Decode assigns it, the getter creates and caches an empty
        /// collection.
        /// </summary>
        public ReadOnlyCollection<CsgPciSplitArrayElement> CsgPciSplitArray
        {
            get
            {
                if (this.m_csgPciSplitArray == null) {
                    this.m_csgPciSplitArray = new ReadOnlyCollection<CsgPciSplitArrayElement>(new List<CsgPciSplitArrayElement>());
                }
                return this.m_csgPciSplitArray;
            }
            internal set
            {
                this.m_csgPciSplitArray = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
						List<CsgPciSplitArrayElement> tempCsgPciSplitArray = new List<CsgPciSplitArrayElement>(64);
						Int32 i = 0;
						// The continuation bit is read only while fewer than 64 entries exist, and
						// the closing 0 bit is consumed as well. For example, the bits 1, entry,
						// 1, entry, 0 yield two entries and use three flag bits.
						for (i = 0; ((i < 64) 
					&& (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)); i = (i + 1)) {
			CsgPciSplitArrayElement CsgPciSplitArraytempVar = new CsgPciSplitArrayElement();
			CsgPciSplitArraytempVar.Decode(frame, cursor, context);
			tempCsgPciSplitArray.Add(CsgPciSplitArraytempVar);
		}
		this.CsgPciSplitArray = new ReadOnlyCollection<CsgPciSplitArrayElement>(tempCsgPciSplitArray);
}
		[Serializable]
		[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class CsgPciSplitArrayElement
		{
			public IePcidGroup CsgPciSplit { get; internal set; }
			private ReadOnlyCollection<Byte> m_eutranFrequencyIndexArray = null;
			public ReadOnlyCollection<Byte> EutranFrequencyIndexArray
			{
				get
				{
					if (this.m_eutranFrequencyIndexArray == null) {
						this.m_eutranFrequencyIndexArray = new ReadOnlyCollection<Byte>(new List<Byte>());
					}
					return this.m_eutranFrequencyIndexArray;
				}
				internal set
				{
					this.m_eutranFrequencyIndexArray = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// The PCI group precedes the frequency list in the bit stream, so it has to be
				// decoded first.
				IePcidGroup tCsgPciSplit = new IePcidGroup();
				tCsgPciSplit.Decode(frame, cursor, context);
				this.CsgPciSplit = tCsgPciSplit;
				List<Byte> tempEutranFrequencyIndexArray = new List<Byte>(64);
				Int32 i = 0;
				// Same flag-terminated pattern as the outer list. Each index after a 1 bit is 3
				// bits wide, so it ranges from 0 to 7.
				for (i = 0; ((i < 64) 
					&& (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)); i = (i + 1)) {
					tempEutranFrequencyIndexArray.Add((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
				}
				this.EutranFrequencyIndexArray = new ReadOnlyCollection<Byte>(tempEutranFrequencyIndexArray);
			}
		}
}
}
