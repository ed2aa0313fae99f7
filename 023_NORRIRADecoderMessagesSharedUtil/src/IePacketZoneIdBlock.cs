using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IePacketZoneIdBlock
	{
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagPZ_IDIncluded
		{
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class TagPZIDHystParameters
			{
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				[Serializable]
				public class TagPZ_HYSTIncluded
				{
					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					[Serializable]
					public class TagPZ_HYST_INFO_INCL
					{
						private byte m_PZ_HYST_LIST_LEN;

						public byte PZ_HYST_LIST_LEN
						{
							get
							{
								return m_PZ_HYST_LIST_LEN;
							}
							internal set
							{
								m_PZ_HYST_LIST_LEN = value;
							}
						}

						private byte m_PZ_HYST_ACT_TIMER;

						public byte PZ_HYST_ACT_TIMER
						{
							get
							{
								return m_PZ_HYST_ACT_TIMER;
							}
							internal set
							{
								m_PZ_HYST_ACT_TIMER = value;
							}
						}

						private byte m_PZ_HYST_TIMER_MUL;

						public byte PZ_HYST_TIMER_MUL
						{
							get
							{
								return m_PZ_HYST_TIMER_MUL;
							}
							internal set
							{
								m_PZ_HYST_TIMER_MUL = value;
							}
						}

						private byte m_PZ_HYST_TIMER_EXP;

						public byte PZ_HYST_TIMER_EXP
						{
							get
							{
								return m_PZ_HYST_TIMER_EXP;
							}
							internal set
							{
								m_PZ_HYST_TIMER_EXP = value;
							}
						}

						public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
						{
                            PZ_HYST_LIST_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
							PZ_HYST_ACT_TIMER = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
							PZ_HYST_TIMER_MUL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
							PZ_HYST_TIMER_EXP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
						}
					}

					private byte m_PZ_HYST_ENABLED;

					public byte PZ_HYST_ENABLED
					{
						get
						{
							return m_PZ_HYST_ENABLED;
						}
						internal set
						{
							m_PZ_HYST_ENABLED = value;
						}
					}

					private TagPZ_HYST_INFO_INCL m_OptionalPZ_HYST_INFO_INCL;

					public TagPZ_HYST_INFO_INCL OptionalPZ_HYST_INFO_INCL
					{
						get
						{
							return m_OptionalPZ_HYST_INFO_INCL;
						}
						internal set
						{
							m_OptionalPZ_HYST_INFO_INCL = value;
						}
					}

					public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
					{
						PZ_HYST_ENABLED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						// Optional-check-Present
                        if (PZ_HYST_ENABLED == 1 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
						{
							TagPZ_HYST_INFO_INCL tempItem = new TagPZ_HYST_INFO_INCL();
							tempItem.Decode(frame, cursor, context);
							OptionalPZ_HYST_INFO_INCL = tempItem;
						}
					}
				}

				private TagPZ_HYSTIncluded m_OptionalPZ_HYSTIncluded;

				public TagPZ_HYSTIncluded OptionalPZ_HYSTIncluded
				{
					get
					{
						return m_OptionalPZ_HYSTIncluded;
					}
					internal set
					{
						m_OptionalPZ_HYSTIncluded = value;
					}
				}

				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte PACKET_ZONE_ID)
				{
					if (PACKET_ZONE_ID != 0)
					{
						TagPZ_HYSTIncluded tempItem = new TagPZ_HYSTIncluded();
						tempItem.Decode(frame, cursor, context);
						OptionalPZ_HYSTIncluded = tempItem;
					}
				}
			}

			private byte m_PACKET_ZONE_ID;

			public byte PACKET_ZONE_ID
			{
				get
				{
					return m_PACKET_ZONE_ID;
				}
				internal set
				{
					m_PACKET_ZONE_ID = value;
				}
			}


			private byte m_PZIDHystParametersIncluded;

			public byte PZIDHystParametersIncluded
			{
				get
				{
					return m_PZIDHystParametersIncluded;
				}
				internal set
				{
					m_PZIDHystParametersIncluded = value;
				}
			}

			private TagPZIDHystParameters m_OptionalPZIDHystParameters;

			public TagPZIDHystParameters OptionalPZIDHystParameters
			{
				get
				{
					return m_OptionalPZIDHystParameters;
				}
				internal set
				{
					m_OptionalPZIDHystParameters = value;
				}
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				PACKET_ZONE_ID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				PZIDHystParametersIncluded = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				// Optional-check-Present
				if (PZIDHystParametersIncluded == 1)
				{
					TagPZIDHystParameters tempItem = new TagPZIDHystParameters();
					tempItem.Decode(frame, cursor, context, PACKET_ZONE_ID);
					OptionalPZIDHystParameters = tempItem;
				}
			}
		}

		private TagPZ_IDIncluded m_OptionalPZ_IDIncluded;

		public TagPZ_IDIncluded OptionalPZ_IDIncluded
		{
			get
			{
				return m_OptionalPZ_IDIncluded;
			}
			internal set
			{
				m_OptionalPZ_IDIncluded = value;
			}
		}

		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// Optional-check
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagPZ_IDIncluded tempItem = new TagPZ_IDIncluded();
				tempItem.Decode(frame, cursor, context);
				OptionalPZ_IDIncluded = tempItem;
			}
		}
	}

	/// <summary>
	/// This IE is a helper.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeMoveCursorToAbsolutePosition
	{
		/// <summary>
		/// Moves the cursor to the given absolute bit position.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Should be static, we can't make it static")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not needed but signature must be this way")]
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, int newBitPosition)
		{
			if (newBitPosition > cursor.UpperBitBound)
			{
				throw new InvalidOperationException("Cannot move cursor to absolute position > upperBitBound.");
			}

			cursor.BitPosition = newBitPosition;
		}
	}

	/// <summary>
	/// This IE is a helper.
	/// From ASN.1 "... PER:
	/// This representation is more concise than the character string encodings allowed by ANY."
	/// <remarks>There is no method to validate that this returns a ASCII string.
	/// Currently this returns all values zero-to-255.
	/// </remarks>
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeAsciiStringBuffer
	{
		private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_charArray;

		public System.Collections.ObjectModel.ReadOnlyCollection<byte> CharArray
		{
			get
			{
				// m_charArray doesn't need to be locked for initialization because the worst case scenario is that we will decode this twice, so
				// for performance reasons we don't want to have to use a lock on this property every time.
				if (m_charArray == null) { m_charArray = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>()); }
				return m_charArray;
			}
			internal set
			{
				m_charArray = value;
			}
		}

		/// <summary>
		/// Decodes an IeAsciiStringBuffer from a BitBuffer.
		/// </summary>
		/// <param name="numberOfOctets">The number of Octets in this string.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, UInt16 numberOfOctets)
		{
			List<byte> tempCharArray = new List<byte>((numberOfOctets > 65536) ? 65536 : numberOfOctets);
			for (int i = 0; i < 65536 && i < numberOfOctets; i++)
			{
				tempCharArray.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}

			CharArray = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tempCharArray);
		}

		public string String { get { return string.Format("'{0}'", Encoding.ASCII.GetString(CharArray)); } }

		public override string ToString() { return String; }
	}

    /// <summary>
    /// nvs.asn1 extension object definition extension.
    /// IE that is not defined in the ASN1 file.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
	public class IeUnknownExtensionAdditionItem
	{
		private IeAsn1PerSemiConstrainedWholeNumber m_SkipBytesLength;

		/// <summary>
		/// The number of bytes to skip over while decoding.
		/// </summary>
		public IeAsn1PerSemiConstrainedWholeNumber SkipBytesLength
		{
			get
			{
				return m_SkipBytesLength;
			}
			internal set
			{
				m_SkipBytesLength = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1PerSemiConstrainedWholeNumber tagSkipBytesLength = new IeAsn1PerSemiConstrainedWholeNumber();
			tagSkipBytesLength.Decode(frame, cursor, context);
			SkipBytesLength = tagSkipBytesLength;
			cursor.PushBitLimit(SkipBytesLength.value * 8);
			try
			{
				// this is an unspecified item so we skip the object
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}

	/// <summary>
	/// This IE is a helper.
	/// Decodes a number that follows "when the value of a semi-constrained whole number
	/// can be encoded in one octet or two octets according to the rules in 10.7.3 or 10.7.4, respectively."
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeAsn1PerSemiConstrainedWholeNumber
	{
		private UInt16 m_value = 0;

		public UInt16 value
		{
			get
			{
				return m_value;
			}
			internal set
			{
				m_value = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			value = 0;
			// The first bit determines one or two octets
			UInt32 firstBit = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (firstBit == 0)
			{ // one octet (7 bits)
                if (cursor.BitsLeft == 0)
				{
					value = 0;
					return;
				}

                value = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
			}
			else
			{
				UInt32 secondBit = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if (secondBit == 0)
				{ // two octets (14 bits)
                    value = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14);
				}
				else
				{
					throw new NotImplementedException("Currently not supported, we should never see any values greater than 255.");
				}
			}
		}
	}

	/// <summary>
	/// This IE is a helper.
	/// Saves the current bit position for later use.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeSaveBitPosition
	{
		private UInt16 m_bitPosition;

		public UInt16 bitPosition
		{
			get
			{
				return m_bitPosition;
			}
			internal set
			{
				m_bitPosition = value;
			}
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not needed but signature must be this way")]
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			bitPosition = (UInt16)cursor.BitPosition;
		}
	}
}
