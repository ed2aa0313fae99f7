namespace NORRIRA.Decoder.Messages.Data 
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;

	using NORRIRA.Core;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.Sip;
	using NORRIRA.Equipment.Frames.Data;
	using NORRIRA.Decoder.Messages.Internal;


	#region MobileMultilinkReconfigurationIndication
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.MobileMultilinkReconfigurationIndication)]
	[ParentMessageAttribute(new byte[] {(byte) 3, (byte) 22}, typeof(H245Message))]
	[DisplayName("Mobile Multilink Reconfiguration Indication")]

	public class MobileMultilinkReconfigurationIndication: H245Message
	{

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(MobileMultilinkReconfigurationIndication));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new MobileMultilinkReconfigurationIndication(identity, data);
		}

		protected MobileMultilinkReconfigurationIndication(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		// It is bad form to merge the code references between messages.
		// That is performed during identification not during decoding.
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
	#endregion


	#region UnknownH245Request
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.UnknownH245Request)]
	[ParentMessageAttribute(new byte[] {(byte) 0, (byte) 255}, typeof(H245Message))]
	[DisplayName("Unknown H245 Request")]

	public class UnknownH245Request: H245Message
	{

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(UnknownH245Request));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new UnknownH245Request(identity, data);
		}

		protected UnknownH245Request(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		// It is bad form to merge the code references between messages.
		// That is performed during identification not during decoding.
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
	#endregion


	#region RoundtripDelayResponse
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.RoundtripDelayResponse)]
	[ParentMessageAttribute(new byte[] {(byte) 1, (byte) 16}, typeof(H245Message))]
	[DisplayName("Round Trip Delay Response")]

	public class RoundtripDelayResponse: H245Message
	{

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(RoundtripDelayResponse));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new RoundtripDelayResponse(identity, data);
		}

		protected RoundtripDelayResponse(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		// It is bad form to merge the code references between messages.
		// That is performed during identification not during decoding.
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
	#endregion


	#region MasterSlaveDeterminationReject
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.MasterSlaveDeterminationReject)]
	[ParentMessageAttribute(new byte[] {(byte) 1, (byte) 2}, typeof(H245Message))]
	[DisplayName("Master Slave Determination Reject")]

	public class MasterSlaveDeterminationReject: H245Message
	{

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(MasterSlaveDeterminationReject));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new MasterSlaveDeterminationReject(identity, data);
		}

		protected MasterSlaveDeterminationReject(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		// It is bad form to merge the code references between messages.
		// That is performed during identification not during decoding.
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
	#endregion


	#region OpenLogicalChannelConfirm
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.OpenLogicalChannelConfirm)]
	[ParentMessageAttribute(new byte[] {(byte) 3, (byte) 4}, typeof(H245Message))]
	[DisplayName("OpenLogicalChannelConfirm")]

	public class OpenLogicalChannelConfirm: H245Message
	{

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OpenLogicalChannelConfirm));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OpenLogicalChannelConfirm(identity, data);
		}

		protected OpenLogicalChannelConfirm(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		// It is bad form to merge the code references between messages.
		// That is performed during identification not during decoding.
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
	#endregion


	#region H2250MaximumSkewIndication
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.H2250MaximumSkewIndication)]
	[ParentMessageAttribute(new byte[] {(byte) 3, (byte) 14}, typeof(H245Message))]
	[DisplayName("H2250 Maximum Skew Indication")]

	public class H2250MaximumSkewIndication: H245Message
	{

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(H2250MaximumSkewIndication));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new H2250MaximumSkewIndication(identity, data);
		}

		protected H2250MaximumSkewIndication(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		// It is bad form to merge the code references between messages.
		// That is performed during identification not during decoding.
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
	#endregion


	#region MasterSlaveDeterminationAck
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.MasterSlaveDeterminationAck)]
	[ParentMessageAttribute(new byte[] {(byte) 1, (byte) 1}, typeof(H245Message))]
	[DisplayName("Master Slave Determination Ack")]

	public class MasterSlaveDeterminationAck: H245Message
	{

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(MasterSlaveDeterminationAck));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new MasterSlaveDeterminationAck(identity, data);
		}

		protected MasterSlaveDeterminationAck(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		// It is bad form to merge the code references between messages.
		// That is performed during identification not during decoding.
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
	#endregion


	#region TerminalCapabilitySetReject
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.TerminalCapabilitySetReject)]
	[ParentMessageAttribute(new byte[] {(byte) 1, (byte) 4}, typeof(H245Message))]
	[DisplayName("Terminal Capability Set Reject")]

	public class TerminalCapabilitySetReject: H245Message
	{

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TerminalCapabilitySetReject));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TerminalCapabilitySetReject(identity, data);
		}

		protected TerminalCapabilitySetReject(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		// It is bad form to merge the code references between messages.
		// That is performed during identification not during decoding.
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
	#endregion


	#region H223SkewIndication
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.H223SkewIndication)]
	[ParentMessageAttribute(new byte[] {(byte) 3, (byte) 11}, typeof(H245Message))]
	[DisplayName("H223 Skew Indication")]

	public class H223SkewIndication: H245Message
	{

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(H223SkewIndication));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new H223SkewIndication(identity, data);
		}

		protected H223SkewIndication(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		// It is bad form to merge the code references between messages.
		// That is performed during identification not during decoding.
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
	#endregion


	#region RequestMultiplexEntryAck
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.RequestMultiplexEntryAck)]
	[ParentMessageAttribute(new byte[] {(byte) 1, (byte) 12}, typeof(H245Message))]
	[DisplayName("Request Multiplex Entry Ack")]

	public class RequestMultiplexEntryAck: H245Message
	{

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(RequestMultiplexEntryAck));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new RequestMultiplexEntryAck(identity, data);
		}

		protected RequestMultiplexEntryAck(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		// It is bad form to merge the code references between messages.
		// That is performed during identification not during decoding.
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
	#endregion


	#region RequestMultiplexEntryReject
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.RequestMultiplexEntryReject)]
	[ParentMessageAttribute(new byte[] {(byte) 1, (byte) 13}, typeof(H245Message))]
	[DisplayName("Request Multiplex Entry Reject")]

	public class RequestMultiplexEntryReject: H245Message
	{

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(RequestMultiplexEntryReject));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new RequestMultiplexEntryReject(identity, data);
		}

		protected RequestMultiplexEntryReject(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		// It is bad form to merge the code references between messages.
		// That is performed during identification not during decoding.
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
	#endregion


	#region CommunicationModeCommand
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.CommunicationModeCommand)]
	[ParentMessageAttribute(new byte[] {(byte) 2, (byte) 7}, typeof(H245Message))]
	[DisplayName("Communication Mode Command")]

	public class CommunicationModeCommand: H245Message
	{

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(CommunicationModeCommand));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new CommunicationModeCommand(identity, data);
		}

		protected CommunicationModeCommand(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		// It is bad form to merge the code references between messages.
		// That is performed during identification not during decoding.
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
	#endregion
}
