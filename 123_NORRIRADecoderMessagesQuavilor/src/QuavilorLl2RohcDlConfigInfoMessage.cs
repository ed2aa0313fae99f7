/*
 * Decodes a downlink ROHC configuration message that sits under QuavilorMessage at parent bytes
 * 0x02,0x46. DecodeMessage reads the base fields, a timestamp and a 32-bit record count, then
 * decodes up to 32 parameter records through the nested element's Decode, with every read
 * advancing one shared cursor. A count above 32 adds a range warning to the context and is then
 * capped. The decoded records are exposed as a read-only collection.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;




namespace NORRIRA.Decoder.Messages.Quavilor
{
	/// <summary>
	/// [DisplayName("LTE L2 ROHC DL Config Info Message")]
	/// </summary>
	[Message(MessageIdentity.QuavilorLL_2_ROHC_DL_CONFIG_INFO), ParentMessage(new byte[]{0x02,0x46},typeof(QuavilorMessage)), Serializable(), GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("LTE L2 ROHC DL Config Info Message")]
	public class QuavilorLl2RohcDlConfigInfoMessage : QuavilorMessage
	{

		// Hides the parent's identification hook and returns the message that
		// InternalCreateMessage builds for this type.
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorLl2RohcDlConfigInfoMessage));
		}

		// Factory for this type, used because the constructor is protected.
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QuavilorLl2RohcDlConfigInfoMessage(identity, data);
		}

		protected QuavilorLl2RohcDlConfigInfoMessage(MessageIdentity identity, Frame data): base(identity, data)
		{
		}

		/// <summary>
		/// TimestamP
		/// </summary>
		public IeTimestamp Timestamp
		{
			get
			{
				return m_timestamp;
			}
			internal set
			{
				m_timestamp = value;
			}
		}

		private IeTimestamp m_timestamp;

		/// <summary>
		/// Number of downlink decompressor parameters
		/// </summary>
		public uint DecompressorParameterNum
		{
			get
			{
				return m_decompressorParameterNum;
			}
			internal set
			{
				m_decompressorParameterNum = value;
			}
		}

		private uint m_decompressorParameterNum;

		/// <summary>
		/// Downlink decompressor parameters
		/// </summary>
		public ReadOnlyCollection<DlDecompressorParametersElement> DlDecompressorParameters
		{
			// Creates an empty collection on first read, so a caller reading before DecodeMessage
			// gets an empty list instead of null.
			get
			{
				if (m_dlDecompressorParameters == null)
				{
					m_dlDecompressorParameters = new ReadOnlyCollection<DlDecompressorParametersElement>(new List<DlDecompressorParametersElement>());
				}
				return m_dlDecompressorParameters;
			}
			internal set
			{
				m_dlDecompressorParameters = value;
			}
		}

		private ReadOnlyCollection<DlDecompressorParametersElement> m_dlDecompressorParameters;

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			{
				var argelement = new IeTimestamp();
				argelement.Decode(frame, cursor, context);
				Timestamp = argelement;
			}
			// The count is read as a little-endian 32-bit value, and it still drives the loop
			// below even when it is out of range.
			DecompressorParameterNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			{
				if ((DecompressorParameterNum) > 32u)
				{
					// The warning span ends at the bit before the cursor and starts 32 bits
					// earlier, which covers the count just read; with the cursor at bit 96, the
					// span is 64..95.
					context.AddRangeFaultWarning("MESSAGES.QUAVILOR.MAXNOOFDLDECOMPARAM", DecompressorParameterNum, "MESSAGES.QUAVILOR.MAXNOOFDLDECOMPARAM", cursor.BitPosition - 32, cursor.BitPosition - 1);
				}
				// The comparison is done on the uint before the cast, so a count of 40, or any
				// value too large for int, becomes 32, while a count of 5 stays 5.
				int size = DecompressorParameterNum > 32u ? 32 : (int)DecompressorParameterNum;
				List<DlDecompressorParametersElement> lst = new List<DlDecompressorParametersElement>(size);
				// The loop stops at whichever comes first, the count or 32, so it reads min(count,
				// 32) records; a count of 0 reads none and yields an empty collection, and a count
				// of 40 leaves the cursor just after the 32nd record.
				for (int i = 0; i < 32; i += 1)
				{
					if (i >= DecompressorParameterNum)
						break;
					var argelement1 = new DlDecompressorParametersElement();
					argelement1.Decode(frame, cursor, context);
					lst.Add(argelement1);
				}
				DlDecompressorParameters = new ReadOnlyCollection<DlDecompressorParametersElement>(lst);
			}
		}

		// Holds one downlink parameter record; its fields are filled only by Decode, in the order
		// of the frame layout.
		[Serializable(), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class DlDecompressorParametersElement
		{

			public uint RbId
			{
				get
				{
					return m_rbId;
				}
				internal set
				{
					m_rbId = value;
				}
			}

			private uint m_rbId;

			public ushort ContextId
			{
				get
				{
					return m_contextId;
				}
				internal set
				{
					m_contextId = value;
				}
			}

			private ushort m_contextId;

			public RohcProfileNumber ProfileNumber
			{
				get
				{
					return m_profileNumber;
				}
				internal set
				{
					m_profileNumber = value;
				}
			}

			private RohcProfileNumber m_profileNumber;

			public byte RohcMode
			{
				get
				{
					return m_rohcMode;
				}
				internal set
				{
					m_rohcMode = value;
				}
			}

			private byte m_rohcMode;

			public byte RohcState
			{
				get
				{
					return m_rohcState;
				}
				internal set
				{
					m_rohcState = value;
				}
			}

			private byte m_rohcState;

			public uint DecompressionFailPacketNumber
			{
				get
				{
					return m_decompressionFailPacketNumber;
				}
				internal set
				{
					m_decompressionFailPacketNumber = value;
				}
			}

			private uint m_decompressionFailPacketNumber;

			public uint DecompressionPacketNumber
			{
				get
				{
					return m_decompressionPacketNumber;
				}
				internal set
				{
					m_decompressionPacketNumber = value;
				}
			}

			private uint m_decompressionPacketNumber;

			public uint DecompressionrRate
			{
				get
				{
					return m_decompressionRate;
				}
				internal set
				{
					m_decompressionRate = value;
				}
			}

			private uint m_decompressionRate;

			public uint DecompressionThroughput
			{
				get
				{
					return m_decompressionThroughput;
				}
				internal set
				{
					m_decompressionThroughput = value;
				}
			}

			private uint m_decompressionThroughput;

			/// <summary>
			/// Reads every field from the caller's cursor in a fixed sequence, so the caller's
			/// cursor ends up just past this record, where the next record starts.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				RbId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				ContextId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				// The little-endian value, whose width is given by the argument 32, is widened to
				// ulong and cast to the enum; a number with no matching member is kept as a raw
				// enum value.
				ulong valForProfileNumber = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
				ProfileNumber = (RohcProfileNumber)valForProfileNumber;
				// A single byte has no byte order, so the big-endian call reads it unchanged.
				RohcMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				RohcState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				// The four counters that close the record are each read as little-endian 32-bit
				// values.
				DecompressionFailPacketNumber = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				DecompressionPacketNumber = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				DecompressionrRate = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				DecompressionThroughput = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			}
		}

	}


}
