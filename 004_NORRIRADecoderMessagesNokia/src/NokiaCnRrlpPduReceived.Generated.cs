namespace NORRIRA.Decoder.Messages.Nokia
{
using System;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

[Serializable]

[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[ParentMessage(new byte[] { 5, 14, 1 }, typeof(NokiaV3Message))]
[Message(MessageIdentity.CnRrlpPduReceived)]
[DisplayName("CN RRLP PDU Received")]
public class NokiaCnRrlpPduReceived : NokiaV3Message
{
	#region Generated protected Constructors and Create method

	[Obfuscation(Exclude=true)]
	protected static Message
	IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
	{
		return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Nokia.NokiaCnRrlpPduReceived));
	}

	/// <summary>
	/// This version should not be used for creating messages not defined in the C#, use SpecBuilder.Create() instead.
	/// </summary>
	[Obfuscation(Exclude=true)]
	protected static Message CreateMessage(MessageIdentity identity, Frame data)
	{
		return new NORRIRA.Decoder.Messages.Nokia.NokiaCnRrlpPduReceived(identity, data);
	}

	protected NokiaCnRrlpPduReceived(MessageIdentity identity, Frame data) : base(identity, data)
	{
	}
	#endregion

	#region DecodeMessage

	protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		base.DecodeMessage(frame, cursor, context);
	}
	#endregion
}
}
