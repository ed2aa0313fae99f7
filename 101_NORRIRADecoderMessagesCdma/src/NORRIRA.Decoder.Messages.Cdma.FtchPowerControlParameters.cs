namespace NORRIRA.Decoder.Messages.Cdma
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Runtime.CompilerServices;
	using System.CodeDom.Compiler;

	using global::NORRIRA.DataModel;
	using global::NORRIRA.Decoder.Framework;
	using global::NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using global::NORRIRA.Decoder.Messages.SharedUtility;
	using global::NORRIRA.IdentityRepository;

	[Serializable, DisplayName("Power Control Parameters"), Message((MessageIdentity)25610), ParentMessage(10, typeof(Layer3FtchMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class FtchPowerControlParameters : Layer3FtchMessage
	{
		protected FtchPowerControlParameters(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame frame)
			: base(identity, frame)
		{
		}


		private global::NORRIRA.Decoder.Messages.Cdma.IeConditionalCdmaLayer2Header_FTCH layer2BlockValue;

		private byte pwrRepThresh;

		private byte pwrRepFrames;

		private byte pwrThreshEnable;

		private byte pwrPeriodEnable;

		private byte pwrRepDelay;

		private global::NORRIRA.Decoder.Messages.Cdma.IeConditionalCrc16Bits crc;

		protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchPowerControlParameters));
		}

		protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new FtchPowerControlParameters(identity, data);
		}

		public global::NORRIRA.Decoder.Messages.Cdma.IeConditionalCdmaLayer2Header_FTCH layer2Block
		{
			[DebuggerNonUserCode]
			get
			{
				return layer2BlockValue;
			}
			[DebuggerNonUserCode]
			internal set
			{
				layer2BlockValue = value;
			}
		}

		public byte PWR_REP_THRESH
		{
			[DebuggerNonUserCode]
			get
			{
				return pwrRepThresh;
			}
			[DebuggerNonUserCode]
			internal set
			{
				pwrRepThresh = value;
			}
		}

		public byte PWR_REP_FRAMES
		{
			[DebuggerNonUserCode]
			get
			{
				return pwrRepFrames;
			}
			[DebuggerNonUserCode]
			internal set
			{
				pwrRepFrames = value;
			}
		}

		public byte PWR_THRESH_ENABLE
		{
			[DebuggerNonUserCode]
			get
			{
				return pwrThreshEnable;
			}
			[DebuggerNonUserCode]
			internal set
			{
				pwrThreshEnable = value;
			}
		}

		public byte PWR_PERIOD_ENABLE
		{
			[DebuggerNonUserCode]
			get
			{
				return pwrPeriodEnable;
			}
			[DebuggerNonUserCode]
			internal set
			{
				pwrPeriodEnable = value;
			}
		}

		public byte PWR_REP_DELAY
		{
			[DebuggerNonUserCode]
			get
			{
				return pwrRepDelay;
			}
			[DebuggerNonUserCode]
			internal set
			{
				pwrRepDelay = value;
			}
		}

		public global::NORRIRA.Decoder.Messages.Cdma.IeConditionalCrc16Bits CRC
		{
			[DebuggerNonUserCode]
			get
			{
				return crc;
			}
			[DebuggerNonUserCode]
			internal set
			{
				crc = value;
			}
		}

		[DebuggerNonUserCode]
		protected override internal void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			global::NORRIRA.Decoder.Messages.Cdma.IeConditionalCdmaLayer2Header_FTCH layer2Header;
			cursor.PushBitLimit(global::NORRIRA.Decoder.Messages.Cdma.CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
			try
			{
				layer2Header = new global::NORRIRA.Decoder.Messages.Cdma.IeConditionalCdmaLayer2Header_FTCH();
				layer2Header.Decode(frame, cursor, context);
				layer2Block = layer2Header;
				PWR_REP_THRESH = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				PWR_REP_FRAMES = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				PWR_THRESH_ENABLE = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				PWR_PERIOD_ENABLE = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				PWR_REP_DELAY = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			}
			finally
			{
				cursor.PopBitLimit();
			}
			global::NORRIRA.Decoder.Messages.Cdma.IeConditionalCrc16Bits crcBits = new global::NORRIRA.Decoder.Messages.Cdma.IeConditionalCrc16Bits();
			crcBits.Decode(frame, cursor, context);
			CRC = crcBits;
		}
	}

}
