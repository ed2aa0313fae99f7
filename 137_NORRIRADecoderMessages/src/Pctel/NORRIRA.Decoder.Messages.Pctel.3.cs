/*
 * Decodes length-prefixed ASN.1 DER elements from a shared bit cursor over a DataFrame, storing
 * each decoded part in a property with an internal setter. Most types first read a DER length,
 * then push a bit limit of that many bytes on the cursor. They decode their content inside that
 * limit and pop it in a finally block, so nested elements read in turn from one cursor and each is
 * bounded by its own length. Optional members are filled by a loop that tests the next 8 bits
 * against a fixed tag byte per member. A member whose tag never appears stays null. The list type
 * collects entries until no bits are left and exposes them as a read-only collection.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pctel
{
	/// <summary>
	/// Holds the parts of a protocol-parameter element. Each Optional property is null unless its
	/// tag was matched inside the element's length.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[global::System.Serializable]
	public class IeProtocolParams
	{
		/// <summary>
		/// Decoded first; its Value, in bytes, sets the bit limit for every later read of this
		/// element.
		/// </summary>
		private IeAsn1DerLength m_ieLength;

		/// <summary>
		/// Each optional field also acts as a seen-flag in Decode. Once it is non-null its branch
		/// is skipped, so a second occurrence of the same tag ends the loop instead of overwriting
		/// the field.
		/// </summary>
		private IeProtocolCode m_optionalProtocol;

		private IeAsn1DerInteger m_optionalNumberOfIds;

		private IeThresholdList m_optionalThresholds;

		private IeAsn1DerInteger m_optionalAcquisitionPeriod;

		private IeBandList m_optionalBands;

		private IeDataModeList m_optionalDataModes;

		private IeResponseMode m_optionalResponseMode;

		public IeAsn1DerLength IeLength
		{
			get
			{
				return this.m_ieLength;
			}
			internal set
			{
				this.m_ieLength = value;
			}
		}

		public IeProtocolCode OptionalProtocol
		{
			get
			{
				return this.m_optionalProtocol;
			}
			internal set
			{
				this.m_optionalProtocol = value;
			}
		}

		public IeAsn1DerInteger OptionalNumberOfIds
		{
			get
			{
				return this.m_optionalNumberOfIds;
			}
			internal set
			{
				this.m_optionalNumberOfIds = value;
			}
		}

		public IeThresholdList OptionalThresholds
		{
			get
			{
				return this.m_optionalThresholds;
			}
			internal set
			{
				this.m_optionalThresholds = value;
			}
		}

		public IeAsn1DerInteger OptionalAcquisitionPeriod
		{
			get
			{
				return this.m_optionalAcquisitionPeriod;
			}
			internal set
			{
				this.m_optionalAcquisitionPeriod = value;
			}
		}

		public IeBandList OptionalBands
		{
			get
			{
				return this.m_optionalBands;
			}
			internal set
			{
				this.m_optionalBands = value;
			}
		}

		public IeDataModeList OptionalDataModes
		{
			get
			{
				return this.m_optionalDataModes;
			}
			internal set
			{
				this.m_optionalDataModes = value;
			}
		}

		public IeResponseMode OptionalResponseMode
		{
			get
			{
				return this.m_optionalResponseMode;
			}
			internal set
			{
				this.m_optionalResponseMode = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The length has to be read before the limit is pushed, because the limit is computed
			// from it. For example, a length Value of 12 gives a limit of 12 * 8 = 96 bits.
			IeAsn1DerLength ieAsn1DerLength = new IeAsn1DerLength();
			ieAsn1DerLength.Decode(frame, cursor, context);
			this.IeLength = ieAsn1DerLength;
			cursor.PushBitLimit((int)this.IeLength.Value * 8);
			// try/finally keeps the cursor's limit stack balanced. If a nested Decode throws, the
			// pushed limit is still popped before the exception reaches the caller.
			try
			{
				bool flag = false;
				// Each pass tries every still-empty member against the next 8 bits, so members may
				// arrive in any order. The loop ends on the first pass where no branch matches,
				// which happens with an unlisted tag or with a repeat of a tag already decoded.
				while (!flag)
				{
					// Tag bytes follow DER encoding. 128 (0x80) is the context-specific primitive
					// tag [0], and 129 and 131 are [1] and [3]. 162 and 164–166 (0xA2, 0xA4–0xA6)
					// also have the constructed bit 0x20 set. For example, 162 = 0x80 | 0x20 | 2.
					if (this.OptionalProtocol == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128u))
					{
						IeProtocolCode ieProtocolCode = new IeProtocolCode();
						// The member's own Decode continues from the cursor position left by the
						// tag test. It reads its part of the content before the next pass tests
						// the following 8 bits.
						ieProtocolCode.Decode(frame, cursor, context);
						this.OptionalProtocol = ieProtocolCode;
					}
					else if (this.OptionalNumberOfIds == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129u))
					{
						IeAsn1DerInteger ieAsn1DerInteger = new IeAsn1DerInteger();
						ieAsn1DerInteger.Decode(frame, cursor, context);
						this.OptionalNumberOfIds = ieAsn1DerInteger;
					}
					else if (this.OptionalThresholds == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 162u))
					{
						IeThresholdList ieThresholdList = new IeThresholdList();
						ieThresholdList.Decode(frame, cursor, context);
						this.OptionalThresholds = ieThresholdList;
					}
					else if (this.OptionalAcquisitionPeriod == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 131u))
					{
						IeAsn1DerInteger ieAsn1DerInteger2 = new IeAsn1DerInteger();
						ieAsn1DerInteger2.Decode(frame, cursor, context);
						this.OptionalAcquisitionPeriod = ieAsn1DerInteger2;
					}
					else if (this.OptionalBands == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 164u))
					{
						IeBandList ieBandList = new IeBandList();
						ieBandList.Decode(frame, cursor, context);
						this.OptionalBands = ieBandList;
					}
					else if (this.OptionalDataModes == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 165u))
					{
						IeDataModeList ieDataModeList = new IeDataModeList();
						ieDataModeList.Decode(frame, cursor, context);
						this.OptionalDataModes = ieDataModeList;
					}
					else if (this.OptionalResponseMode == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 166u))
					{
						IeResponseMode ieResponseMode = new IeResponseMode();
						ieResponseMode.Decode(frame, cursor, context);
						this.OptionalResponseMode = ieResponseMode;
					}
					else
					{
						// Content after an unmatched tag is left inside the pushed limit; this
						// loop reads none of it.
						flag = true;
					}
				}
			}
			finally
			{
				// Removes this element's limit so the caller's own bound applies again to its
				// following reads.
				cursor.PopBitLimit();
			}
		}
	}

	/// <summary>
	/// Applies the same optional-member loop to four integers tagged 128–131 ([0]–[3]). Content
	/// with tags 129 then 128 fills Optionalv2 and Optionalv1 and leaves the other two null.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[global::System.Serializable]
	public class IeVersionInfo
	{
		private IeAsn1DerLength m_ieLength;

		private IeAsn1DerInteger m_optionalv1;

		private IeAsn1DerInteger m_optionalv2;

		private IeAsn1DerInteger m_optionalv3;

		private IeAsn1DerInteger m_optionalv4;

		public IeAsn1DerLength IeLength
		{
			get
			{
				return this.m_ieLength;
			}
			internal set
			{
				this.m_ieLength = value;
			}
		}

		public IeAsn1DerInteger Optionalv1
		{
			get
			{
				return this.m_optionalv1;
			}
			internal set
			{
				this.m_optionalv1 = value;
			}
		}

		public IeAsn1DerInteger Optionalv2
		{
			get
			{
				return this.m_optionalv2;
			}
			internal set
			{
				this.m_optionalv2 = value;
			}
		}

		public IeAsn1DerInteger Optionalv3
		{
			get
			{
				return this.m_optionalv3;
			}
			internal set
			{
				this.m_optionalv3 = value;
			}
		}

		public IeAsn1DerInteger Optionalv4
		{
			get
			{
				return this.m_optionalv4;
			}
			internal set
			{
				this.m_optionalv4 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1DerLength ieAsn1DerLength = new IeAsn1DerLength();
			ieAsn1DerLength.Decode(frame, cursor, context);
			this.IeLength = ieAsn1DerLength;
			// The element's length in bytes, times 8, bounds the loop below. A length Value of 0
			// gives a 0-bit limit.
			cursor.PushBitLimit((int)this.IeLength.Value * 8);
			try
			{
				bool flag = false;
				while (!flag)
				{
					// The branch order only sets which test runs first within a pass. Because
					// every pass retries all empty members, a stream tagged 131, 130, 129, 128
					// still fills all four.
					if (this.Optionalv1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128u))
					{
						IeAsn1DerInteger ieAsn1DerInteger = new IeAsn1DerInteger();
						ieAsn1DerInteger.Decode(frame, cursor, context);
						this.Optionalv1 = ieAsn1DerInteger;
					}
					else if (this.Optionalv2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129u))
					{
						IeAsn1DerInteger ieAsn1DerInteger2 = new IeAsn1DerInteger();
						ieAsn1DerInteger2.Decode(frame, cursor, context);
						this.Optionalv2 = ieAsn1DerInteger2;
					}
					else if (this.Optionalv3 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 130u))
					{
						IeAsn1DerInteger ieAsn1DerInteger3 = new IeAsn1DerInteger();
						ieAsn1DerInteger3.Decode(frame, cursor, context);
						this.Optionalv3 = ieAsn1DerInteger3;
					}
					else if (this.Optionalv4 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 131u))
					{
						IeAsn1DerInteger ieAsn1DerInteger4 = new IeAsn1DerInteger();
						ieAsn1DerInteger4.Decode(frame, cursor, context);
						this.Optionalv4 = ieAsn1DerInteger4;
					}
					else
					{
						// Reached on a repeated or unknown tag; members not yet seen keep their
						// null value.
						flag = true;
					}
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}

	/// <summary>
	/// Decodes a length-bounded run of block-type entries whose count is not stored in the stream.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[global::System.Serializable]
	public class IeIBlockTypeList
	{
		/// <summary>
		/// One entry: a DER tag followed by a block type, decoded in that fixed order with no
		/// length of its own.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[global::System.Serializable]
		public class IBlockTypesElement
		{
			private IeAsn1DerTag m_tag;

			private IeIBlockType m_iBlockType;

			public IeAsn1DerTag Tag
			{
				get
				{
					return this.m_tag;
				}
				internal set
				{
					this.m_tag = value;
				}
			}

			public IeIBlockType IBlockType
			{
				get
				{
					return this.m_iBlockType;
				}
				internal set
				{
					this.m_iBlockType = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// The tag is read and stored as is; unlike the optional loops, no tag value is
				// checked before the block type is decoded.
				IeAsn1DerTag ieAsn1DerTag = new IeAsn1DerTag();
				ieAsn1DerTag.Decode(frame, cursor, context);
				this.Tag = ieAsn1DerTag;
				IeIBlockType ieIBlockType = new IeIBlockType();
				ieIBlockType.Decode(frame, cursor, context);
				this.IBlockType = ieIBlockType;
			}
		}

		/// <summary>
		/// Null until Decode assigns it or the getter first runs.
		/// </summary>
		private ReadOnlyCollection<IeIBlockTypeList.IBlockTypesElement> m_iBlockTypes;

		private IeAsn1DerLength m_ieLength;

		public IeAsn1DerLength IeLength
		{
			get
			{
				return this.m_ieLength;
			}
			internal set
			{
				this.m_ieLength = value;
			}
		}

		public ReadOnlyCollection<IeIBlockTypeList.IBlockTypesElement> IBlockTypes
		{
			get
			{
				// Substitutes an empty read-only list, so callers can enumerate IBlockTypes
				// without a null check even if Decode was never called.
				if (this.m_iBlockTypes == null)
				{
					this.m_iBlockTypes = new ReadOnlyCollection<IeIBlockTypeList.IBlockTypesElement>(new List<IeIBlockTypeList.IBlockTypesElement>());
				}
				return this.m_iBlockTypes;
			}
			internal set
			{
				this.m_iBlockTypes = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1DerLength ieAsn1DerLength = new IeAsn1DerLength();
			ieAsn1DerLength.Decode(frame, cursor, context);
			this.IeLength = ieAsn1DerLength;
			cursor.PushBitLimit((int)this.IeLength.Value * 8);
			try
			{
				// Entries are gathered in a private List and wrapped only after the loop, so the
				// exposed collection is built once from the finished list.
				List<IeIBlockTypeList.IBlockTypesElement> list = new List<IeIBlockTypeList.IBlockTypesElement>();
				// No entry count is read; the loop runs only while BitsLeft is positive. The
				// content itself therefore decides how many entries are produced.
				while (cursor.BitsLeft > 0)
				{
					IeIBlockTypeList.IBlockTypesElement iBlockTypesElement = new IeIBlockTypeList.IBlockTypesElement();
					iBlockTypesElement.Decode(frame, cursor, context);
					list.Add(iBlockTypesElement);
				}
				// Replaces any empty collection the getter may have created earlier.
				this.IBlockTypes = new ReadOnlyCollection<IeIBlockTypeList.IBlockTypesElement>(list);
			}
			finally
			{
				// Popped even when an entry's Decode throws, so the partial list is discarded but
				// the caller's limit is restored.
				cursor.PopBitLimit();
			}
		}
	}

	/// <summary>
	/// Holds a scan-result element with three optional members: an integer tagged 128, a band code
	/// tagged 129 and a block sequence under the constructed tag 162.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[global::System.Serializable]
	public class IeGsmClarifyScanResult
	{
		private IeAsn1DerLength m_ieLength;

		private IeAsn1DerInteger m_optionalStatus;

		private IeBandCode m_optionalBand;

		private IeGsmClarifyBlockSequence m_optionalGsmClarifyBlockList;

		public IeAsn1DerLength IeLength
		{
			get
			{
				return this.m_ieLength;
			}
			internal set
			{
				this.m_ieLength = value;
			}
		}

		public IeAsn1DerInteger OptionalStatus
		{
			get
			{
				return this.m_optionalStatus;
			}
			internal set
			{
				this.m_optionalStatus = value;
			}
		}

		public IeBandCode OptionalBand
		{
			get
			{
				return this.m_optionalBand;
			}
			internal set
			{
				this.m_optionalBand = value;
			}
		}

		public IeGsmClarifyBlockSequence OptionalGsmClarifyBlockList
		{
			get
			{
				return this.m_optionalGsmClarifyBlockList;
			}
			internal set
			{
				this.m_optionalGsmClarifyBlockList = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1DerLength ieAsn1DerLength = new IeAsn1DerLength();
			ieAsn1DerLength.Decode(frame, cursor, context);
			this.IeLength = ieAsn1DerLength;
			cursor.PushBitLimit((int)this.IeLength.Value * 8);
			try
			{
				bool flag = false;
				while (!flag)
				{
					// Trace for content tagged 129 then 162. Pass one decodes the band, and pass
					// two decodes the block sequence. On pass three no branch matches, so the loop
					// stops and OptionalStatus stays null.
					if (this.OptionalStatus == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128u))
					{
						IeAsn1DerInteger ieAsn1DerInteger = new IeAsn1DerInteger();
						ieAsn1DerInteger.Decode(frame, cursor, context);
						this.OptionalStatus = ieAsn1DerInteger;
					}
					else if (this.OptionalBand == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129u))
					{
						IeBandCode ieBandCode = new IeBandCode();
						ieBandCode.Decode(frame, cursor, context);
						this.OptionalBand = ieBandCode;
					}
					else if (this.OptionalGsmClarifyBlockList == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 162u))
					{
						IeGsmClarifyBlockSequence ieGsmClarifyBlockSequence = new IeGsmClarifyBlockSequence();
						ieGsmClarifyBlockSequence.Decode(frame, cursor, context);
						this.OptionalGsmClarifyBlockList = ieGsmClarifyBlockSequence;
					}
					else
					{
						flag = true;
					}
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}

	/// <summary>
	/// Decodes a date as three optional integers tagged 128, 129 and 130. A date that carries only
	/// tag 128 leaves OptionalMonth and OptionalDay null.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[global::System.Serializable]
	public class IeDateType
	{
		private IeAsn1DerLength m_ieLength;

		private IeAsn1DerInteger m_optionalYear;

		private IeAsn1DerInteger m_optionalMonth;

		private IeAsn1DerInteger m_optionalDay;

		public IeAsn1DerLength IeLength
		{
			get
			{
				return this.m_ieLength;
			}
			internal set
			{
				this.m_ieLength = value;
			}
		}

		public IeAsn1DerInteger OptionalYear
		{
			get
			{
				return this.m_optionalYear;
			}
			internal set
			{
				this.m_optionalYear = value;
			}
		}

		public IeAsn1DerInteger OptionalMonth
		{
			get
			{
				return this.m_optionalMonth;
			}
			internal set
			{
				this.m_optionalMonth = value;
			}
		}

		public IeAsn1DerInteger OptionalDay
		{
			get
			{
				return this.m_optionalDay;
			}
			internal set
			{
				this.m_optionalDay = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1DerLength ieAsn1DerLength = new IeAsn1DerLength();
			ieAsn1DerLength.Decode(frame, cursor, context);
			this.IeLength = ieAsn1DerLength;
			cursor.PushBitLimit((int)this.IeLength.Value * 8);
			try
			{
				bool flag = false;
				while (!flag)
				{
					// Year, month and day are matched by tag, not by position, so their order in
					// the stream does not matter.
					if (this.OptionalYear == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128u))
					{
						IeAsn1DerInteger ieAsn1DerInteger = new IeAsn1DerInteger();
						ieAsn1DerInteger.Decode(frame, cursor, context);
						this.OptionalYear = ieAsn1DerInteger;
					}
					else if (this.OptionalMonth == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129u))
					{
						IeAsn1DerInteger ieAsn1DerInteger2 = new IeAsn1DerInteger();
						ieAsn1DerInteger2.Decode(frame, cursor, context);
						this.OptionalMonth = ieAsn1DerInteger2;
					}
					else if (this.OptionalDay == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 130u))
					{
						IeAsn1DerInteger ieAsn1DerInteger3 = new IeAsn1DerInteger();
						ieAsn1DerInteger3.Decode(frame, cursor, context);
						this.OptionalDay = ieAsn1DerInteger3;
					}
					else
					{
						flag = true;
					}
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}

	/// <summary>
	/// Decodes a DER length followed by a single byte that is stored as a DataReportModeValue.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[global::System.Serializable]
	public class IeDataReportMode
	{
		private IeAsn1DerLength m_ieLength;

		private DataReportModeValue m_value;

		public IeAsn1DerLength IeLength
		{
			get
			{
				return this.m_ieLength;
			}
			internal set
			{
				this.m_ieLength = value;
			}
		}

		public DataReportModeValue Value
		{
			get
			{
				return this.m_value;
			}
			internal set
			{
				this.m_value = value;
			}
		}

		/// <summary>
		/// Unlike the other length-prefixed types here, this method pushes no bit limit. Exactly 8
		/// bits are read after the length, whatever its Value.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1DerLength ieAsn1DerLength = new IeAsn1DerLength();
			ieAsn1DerLength.Decode(frame, cursor, context);
			this.IeLength = ieAsn1DerLength;
			// The byte is cast to the enum without a range check, so a byte that names no member
			// is still stored as its number.
			int num = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			this.Value = (DataReportModeValue)num;
		}
	}

	/// <summary>
	/// Reads a DER boolean's length byte and then keeps a single content byte as Value.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[global::System.Serializable]
	public class IeAsn1DerBoolean
	{
		/// <summary>
		/// Holds the raw content byte as read; it is not converted to a bool.
		/// </summary>
		private byte m_value;

		public byte Value
		{
			get
			{
				return this.m_value;
			}
			internal set
			{
				this.m_value = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The first byte is the content length in bytes.
			byte b = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			// With a length above 1, the leading content bytes are skipped so only the last one is
			// kept. For example, b = 3 moves the cursor 16 bits forward and the third content byte
			// becomes Value. With 0 or 1 there is no skip, and the byte right after the length is
			// read.
			if (b > 1)
			{
				cursor.BitPosition += ((int)b - 1) * 8;
			}
			this.Value = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
		}
	}
}
