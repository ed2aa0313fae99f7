using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
	/// <summary>
	/// Notifies the fact that a bcch CCHConfig has changed
	/// </summary>
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("Channel Config Report"), Message((MessageIdentity)33543), ParentMessage(0x0003000B, typeof(NokiaLegacyTraceMessage))]
	public class NokiaChannelConfigurationInformation : NokiaLegacyTraceMessage
	{
		private TagLE optionalLE;

		private TagBE optionalBE;

		private byte channelType;

		private byte rawBsic;

		private byte timeslot;

		private byte freqHopping;

		private byte maio;

		private byte reserved;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaChannelConfigurationInformation));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaChannelConfigurationInformation(identity, data);
		}

		protected NokiaChannelConfigurationInformation(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		/// <summary>
		/// LE component of the ARFCN
		/// </summary>
		public TagLE OptionalLE
		{
			get
			{
				return optionalLE;
			}
			internal set
			{
				optionalLE = value;
			}
		}

		/// <summary>
		/// BE component of the ARFCN
		/// </summary>
		public TagBE OptionalBE
		{
			get
			{
				return optionalBE;
			}
			internal set
			{
				optionalBE = value;
			}
		}

		/// <summary>
		/// type of the channel. Values: PCCH (used only by Lucent), BCCH (mobile allocation), FCCH, SCH.
		/// </summary>
		public byte ChannelType
		{
			get
			{
				return channelType;
			}
			internal set
			{
				channelType = value;
			}
		}

		/// <summary>
		/// The BSIC in raw format (3 bits bcc, followed by 3 bits ncc * 8 bits)
		/// </summary>
		public byte RawBsic
		{
			get
			{
				return rawBsic;
			}
			internal set
			{
				rawBsic = value;
			}
		}

		/// <summary>
		/// timeslot
		/// </summary>
		public byte Timeslot
		{
			get
			{
				return timeslot;
			}
			internal set
			{
				timeslot = value;
			}
		}

		/// <summary>
		/// Frequency hopping mode. Values: 0 FH_OFF, 2 SYNTH_FH, 3 BASEBAND_FH
		/// </summary>
		public byte FreqHopping
		{
			get
			{
				return freqHopping;
			}
			internal set
			{
				freqHopping = value;
			}
		}

		/// <summary>
		/// Only for baseband frequency hopping: Mobile allocation indeX Offset (MAIO).
		/// </summary>
		public byte MAIO
		{
			get
			{
				return maio;
			}
			internal set
			{
				maio = value;
			}
		}

		/// <summary>
		/// Reserved byte
		/// </summary>
		public byte Reserved
		{
			get
			{
				return reserved;
			}
			internal set
			{
				reserved = value;
			}
		}

		/// <summary>
		/// Decodes the message contents contained within the given frame.
		/// </summary>
		/// <param name="frame">The frame containing the binary representation of this message</param>
		/// <param name="cursor">Cursor used to go through the frame</param>
		/// <param name="context">The context is used to pass through information that is required during the decoding process.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			switch (TraceId)
			{
			case 0x780001:
			case 0x790001:
			case 0x0003000B:
				TagLE optionalLE = new TagLE();
				optionalLE.Decode(frame, cursor, context);
				OptionalLE = optionalLE;
				break;
			default:
				TagBE optionalBE = new TagBE();
				optionalBE.Decode(frame, cursor, context);
				OptionalBE = optionalBE;
				break;
			}
			ChannelType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			RawBsic = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Timeslot = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			FreqHopping = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			MAIO = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Reserved = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

		/// <summary>
		/// Gets the ARFCN. This value is invalid if the message could not be decoded.
		/// </summary>
		public GsmArfcn Arfcn
		{
			get
			{
				GsmArfcn arfcn = GsmArfcn.InvalidValue;
				if (TryDecodeMessage())
				{
					if (OptionalBE != null)
					{
						arfcn = new GsmArfcn((short)OptionalBE.RawArfcn);
					}
					if (OptionalLE != null)
					{
						arfcn = new GsmArfcn((short)OptionalLE.RawArfcn);
					}
				}
				return arfcn;
			}
		}

		/// <summary>
		/// Gets the BSIC. This value is invalid if the message could not be decoded.
		/// </summary>
		public GsmBsic Bsic
		{
			get
			{
				if (!TryDecodeMessage())
				{
					return GsmBsic.InvalidValue;
				}
				return new GsmBsic(RawBsic);
			}
		}

		/// <summary>
		/// Represents a GSM frequency (little endian format).
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagLE
		{
			private ushort rawArfcn;

			/// <summary>
			/// GSM frequency. (little endian format)
			/// </summary>
			public ushort RawArfcn
			{
				get
				{
					return rawArfcn;
				}
				internal set
				{
					rawArfcn = value;
				}
			}

			/// <summary>
			/// Decodes the message contents contained within the given frame.
			/// </summary>
			/// <param name="frame">DataFrame containing the binary representation of this message</param>
			/// <param name="cursor">Cursor used to go through the frame</param>
			/// <param name="context">The context is used to pass through information that is required during the decoding process.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				RawArfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
		}

		/// <summary>
		/// Represents a GSM frequency (big endian format).
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagBE
		{
			private ushort rawArfcn;

			/// <summary>
			/// GSM frequency. (big endian format)
			/// </summary>
			public ushort RawArfcn
			{
				get
				{
					return rawArfcn;
				}
				internal set
				{
					rawArfcn = value;
				}
			}

			/// <summary>
			/// Decodes the message contents contained within the given frame.
			/// </summary>
			/// <param name="frame">DataFrame containing the binary representation of this message</param>
			/// <param name="cursor">Cursor used to go through the frame</param>
			/// <param name="context">The context is used to pass through information that is required during the decoding process.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				RawArfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			}
		}
	}
}
