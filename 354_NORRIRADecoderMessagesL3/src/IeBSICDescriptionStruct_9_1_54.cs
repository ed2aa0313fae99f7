/*
 * Decodes a BSIC description from the bit stream in a fixed order: an optional 5-bit start index
 * behind a presence bit, a first BSIC, a 7-bit count, then that many BsicArrayElement entries.
 * Each entry is a 1-bit flag followed by another BSIC. Every read advances the shared cursor, so
 * the fields must be decoded in exactly this sequence.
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
    public class IeBsicDescriptionStruct_9_1_54
    {
        /// <summary>
        /// Null when its presence bit was 0; otherwise a 5-bit value from 0 to 31.
        /// </summary>
        public Byte? OptionalBA_Index_Start_BSIC { get; internal set; }
        public IeGsmBsic_6bit Bsic { get; internal set; }
        public Byte NumberRemainingBsic { get; internal set; }
        private ReadOnlyCollection<BsicArrayElement> m_bsicArray = null;
        /// <summary>
        /// Never returns null: before Decode assigns it, the getter creates and caches an empty
        /// collection.
        /// </summary>
        public ReadOnlyCollection<BsicArrayElement> BsicArray
        {
            get
            {
                if (this.m_bsicArray == null) {
                    this.m_bsicArray = new ReadOnlyCollection<BsicArrayElement>(new List<BsicArrayElement>());
                }
                return this.m_bsicArray;
            }
            internal set
            {
                this.m_bsicArray = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
						//Optional BA_Index_Start_BSIC
						if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
						this.OptionalBA_Index_Start_BSIC = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
						}
						IeGsmBsic_6bit tBsic = new IeGsmBsic_6bit();
		tBsic.Decode(frame, cursor, context);
		this.Bsic = tBsic;
		// The count is 7 bits wide, so 0 to 127. The cap of 128 used below can therefore never cut
		// the loop short. A count of 3 gives length 3 and reads three elements; a count of 0
		// leaves BsicArray empty.
		this.NumberRemainingBsic = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7));
		UInt32 t = this.NumberRemainingBsic;
		UInt32 pos = (UInt32)(128);
		Int32 i;
		Int32 length;
		if ((t > pos)) {
			length = (Int32)(128);
		} else {
			length = (Int32)(t);
		}
		List<BsicArrayElement> tempBsicArray = new List<BsicArrayElement>(length);
		for (i = 0; ((i < 128) 
					&& (i < this.NumberRemainingBsic)); i = (i + 1)) {
			BsicArrayElement bsicArraytempVar = new BsicArrayElement();
			bsicArraytempVar.Decode(frame, cursor, context);
			tempBsicArray.Add(bsicArraytempVar);
		}
		this.BsicArray = new ReadOnlyCollection<BsicArrayElement>(tempBsicArray);
}
		[Serializable]
		[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class BsicArrayElement
		{
			public Byte FrequencyScrolling { get; internal set; }
			public IeGsmBsic_6bit Bsic { get; internal set; }
			/// <summary>
			/// Reads the 1-bit FrequencyScrolling flag first, then passes the same cursor to
			/// IeGsmBsic_6bit.Decode for the BSIC that follows it.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.FrequencyScrolling = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				IeGsmBsic_6bit tBsic = new IeGsmBsic_6bit();
				tBsic.Decode(frame, cursor, context);
				this.Bsic = tBsic;
			}
		}
}
}
