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

	[Serializable, DisplayName("Resource Allocation"), Message((MessageIdentity)25632), ParentMessage(32, typeof(Layer3FtchMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class FtchResourceAllocation : Layer3FtchMessage
	{

		private global::NORRIRA.Decoder.Messages.Cdma.IeConditionalCdmaLayer2Header_FTCH layer2BlockValue;

		private global::NORRIRA.Decoder.Messages.Cdma.IeResourceAllocation resourceAllocation;

		private global::NORRIRA.Decoder.Messages.Cdma.IeConditionalCrc16Bits crc;

		protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchResourceAllocation));
		}

		protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new FtchResourceAllocation(identity, data);
		}

		protected FtchResourceAllocation(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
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

		public global::NORRIRA.Decoder.Messages.Cdma.IeResourceAllocation ResourceAllocation
		{
			[DebuggerNonUserCode]
			get
			{
				return resourceAllocation;
			}
			[DebuggerNonUserCode]
			internal set
			{
				resourceAllocation = value;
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
			global::NORRIRA.Decoder.Messages.Cdma.IeResourceAllocation allocation;
			cursor.PushBitLimit(global::NORRIRA.Decoder.Messages.Cdma.CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
			try
			{
				layer2Header = new global::NORRIRA.Decoder.Messages.Cdma.IeConditionalCdmaLayer2Header_FTCH();
				layer2Header.Decode(frame, cursor, context);
				layer2Block = layer2Header;
				allocation = new global::NORRIRA.Decoder.Messages.Cdma.IeResourceAllocation();
				allocation.Decode(frame, cursor, context);
				ResourceAllocation = allocation;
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
