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

	[Serializable, DisplayName("Candidate Frequency Search Control"), Message((MessageIdentity)25628), ParentMessage(28, typeof(Layer3FtchMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class FtchCandidateFrequencySearchControl : Layer3FtchMessage
	{

		private global::NORRIRA.Decoder.Messages.Cdma.IeConditionalCdmaLayer2Header_FTCH layer2BlockValue;

		private byte useTime;

		private global::NORRIRA.Decoder.Messages.Cdma.IeACTION_TIME actionTime;

		private byte cfscmSeq;

		private byte searchType;

		private byte alignTiming;

		private global::NORRIRA.Decoder.Messages.Cdma.IeConditionalCrc16Bits crc;

		protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchCandidateFrequencySearchControl));
		}

		protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new FtchCandidateFrequencySearchControl(identity, data);
		}

		protected FtchCandidateFrequencySearchControl(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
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

		public byte USE_TIME
		{
			[DebuggerNonUserCode]
			get
			{
				return useTime;
			}
			[DebuggerNonUserCode]
			internal set
			{
				useTime = value;
			}
		}

		public global::NORRIRA.Decoder.Messages.Cdma.IeACTION_TIME ACTION_TIME
		{
			[DebuggerNonUserCode]
			get
			{
				return actionTime;
			}
			[DebuggerNonUserCode]
			internal set
			{
				actionTime = value;
			}
		}

		public byte CFSCM_SEQ
		{
			[DebuggerNonUserCode]
			get
			{
				return cfscmSeq;
			}
			[DebuggerNonUserCode]
			internal set
			{
				cfscmSeq = value;
			}
		}

		public byte SEARCH_TYPE
		{
			[DebuggerNonUserCode]
			get
			{
				return searchType;
			}
			[DebuggerNonUserCode]
			internal set
			{
				searchType = value;
			}
		}

		public byte ALIGN_TIMING
		{
			[DebuggerNonUserCode]
			get
			{
				return alignTiming;
			}
			[DebuggerNonUserCode]
			internal set
			{
				alignTiming = value;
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
			global::NORRIRA.Decoder.Messages.Cdma.IeACTION_TIME time;
			cursor.PushBitLimit(global::NORRIRA.Decoder.Messages.Cdma.CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
			try
			{
				layer2Header = new global::NORRIRA.Decoder.Messages.Cdma.IeConditionalCdmaLayer2Header_FTCH();
				layer2Header.Decode(frame, cursor, context);
				layer2Block = layer2Header;
				USE_TIME = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				time = new global::NORRIRA.Decoder.Messages.Cdma.IeACTION_TIME();
				time.Decode(frame, cursor, context);
				ACTION_TIME = time;
				CFSCM_SEQ = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				SEARCH_TYPE = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				ALIGN_TIMING = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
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
