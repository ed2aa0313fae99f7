/*
 * Decodes an RSSI scan element whose layout depends on a diversity flag. Decode reads a nested
 * IeUEDiversity, then a 16-bit Uarfcn. A nonzero flag is followed by a list of main and diversity
 * RSSI pairs (TagDivValid), and a zero flag by a list of single signed RSSI bytes. Both lists run
 * to the end of the data left in the cursor, so this element consumes the rest of the frame. A
 * decode sets one of OptionalDivValid and OptionalRssiScanRange, and the other stays null.
 */
using System;
using System.Collections.Generic;

using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpRSSIScan_Range_DualRx
	{
		[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagDivValid
		{
			[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class RssiScanRangeDivElement
			{
				private sbyte __rssiMain;
				private sbyte __rssiDiv;

				public sbyte RssiMain
				{
					get
					{
						return this.__rssiMain;
					}
					internal set
					{
						this.__rssiMain = value;
					}
				}
				
				public sbyte RssiDiv
				{
					get
					{
						return this.__rssiDiv;
					}
					internal set
					{
						this.__rssiDiv = value;
					}
				}
				
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.RssiMain = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);					
					this.RssiDiv = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
				}
				
				public RssiScanRangeDivElement()
				{					
				}
			}

			/// <summary>
			/// Left null until a decode fills it; the getter swaps null for an empty collection so
			/// callers can iterate without a check.
			/// </summary>
			private ReadOnlyCollection<RssiScanRangeDivElement> m_rssiScanRangeDiv;

			public ReadOnlyCollection<RssiScanRangeDivElement> RssiScanRangeDiv
			{
				get
				{
					if (this.m_rssiScanRangeDiv == null)
					{						
						this.m_rssiScanRangeDiv = new ReadOnlyCollection<RssiScanRangeDivElement>(new List<RssiScanRangeDivElement>());						
					}
					return this.m_rssiScanRangeDiv;
				}
				internal set
				{
					this.m_rssiScanRangeDiv = value;
				}
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{				
				List<RssiScanRangeDivElement> list = new List<RssiScanRangeDivElement>();
				// Each element needs 16 bits, so the loop runs only while at least 16 remain. With
				// 40 bits left it reads two pairs and leaves the last 8 bits unread.
				while (cursor.BitsLeft > 15)
				{					
					RssiScanRangeDivElement rssiScanRangeDivElement = new RssiScanRangeDivElement();
					rssiScanRangeDivElement.Decode(frame, cursor, context);
					list.Add(rssiScanRangeDivElement);					
				}
				this.RssiScanRangeDiv = new ReadOnlyCollection<RssiScanRangeDivElement>(list);
			}
						
			public TagDivValid()
			{
			}
		}

		private IeUEDiversity m_diversity;
		private ushort m_uarfcn;
		private IeTvpRSSIScan_Range_DualRx.TagDivValid m_optionalDivValid;
		/// <summary>
		/// Unlike RssiScanRangeDiv, this has no lazy default and is null after the diversity
		/// branch.
		/// </summary>
		private ReadOnlyCollection<sbyte> m_optionalRssiScanRange;

		public IeUEDiversity diversity
		{
			get
			{
				return this.m_diversity;
			}
			internal set
			{
				this.m_diversity = value;
			}
		}
		
		public ushort Uarfcn
		{
			get
			{				
				return this.m_uarfcn;
			}
			internal set
			{
				this.m_uarfcn = value;
			}
		}
		
		public IeTvpRSSIScan_Range_DualRx.TagDivValid OptionalDivValid
		{
			get
			{				
				return this.m_optionalDivValid;
			}
			internal set
			{
				this.m_optionalDivValid = value;
			}
		}
		
		public ReadOnlyCollection<sbyte> OptionalRssiScanRange
		{
			get
			{				
				return this.m_optionalRssiScanRange;
			}
			internal set
			{				
				this.m_optionalRssiScanRange = value;								
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{								
			IeUEDiversity ieUEDiversity = new IeUEDiversity();
			ieUEDiversity.Decode(frame, cursor, context);
			this.diversity = ieUEDiversity;
			this.Uarfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			// Values above 16383, the largest 14-bit value, are reported as a range warning over
			// the 16 bits just read. Decoding carries on with the value kept.
			if (this.Uarfcn > 16383)
			{
				context.AddRangeFaultWarning("Uarfcn", this.Uarfcn, "", cursor.BitPosition - 16, cursor.BitPosition - 1);				
			}
			// The diversity element must be decoded before this test, since its flag picks the
			// layout of everything after Uarfcn.
			if (this.diversity.Diversity != 0)
			{
				IeTvpRSSIScan_Range_DualRx.TagDivValid tagDivValid = new IeTvpRSSIScan_Range_DualRx.TagDivValid();
				tagDivValid.Decode(frame, cursor, context);
				this.OptionalDivValid = tagDivValid;			
			}			
			else
			{
				List<sbyte> list = new List<sbyte>();
				// Takes one signed byte while at least 8 bits remain, so a trailing part-byte is
				// left unread.
				while (cursor.BitsLeft > 7)
				{
					list.Add(DataBitConverter.ToSByteBigEndian(frame.Data, cursor));
				}
				this.OptionalRssiScanRange = new ReadOnlyCollection<sbyte>(list);
			}						
		}
		
		public IeTvpRSSIScan_Range_DualRx()
		{
		}
	}
}
