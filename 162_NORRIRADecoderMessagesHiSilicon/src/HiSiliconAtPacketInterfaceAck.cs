using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.HiSilicon;
[Serializable]
[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
[ParentMessageAttribute(33, typeof(HiSiliconCommandResponseMessage))]
[Message(MessageIdentity.HiSiliconAtPacketInterfaceAck)]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[DisplayName("AT Packet Interface Ack")]
public class HiSiliconAtPacketInterfaceAck : HiSiliconCommandResponseMessage
{
	private IeAsciiString_8bit atCommandAckStreamField;

	public IeAsciiString_8bit AtCommandAckStream
	{
		get
		{
			return atCommandAckStreamField;
		}
		internal set
		{
			atCommandAckStreamField = value;
		}
	}

	protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
	{
		return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconAtPacketInterfaceAck));
	}

	protected static Message CreateMessage(MessageIdentity identity, Frame data)
	{
		return new HiSiliconAtPacketInterfaceAck(identity, data);
	}

	protected HiSiliconAtPacketInterfaceAck(MessageIdentity identity, Frame data)
		: base(identity, data)
	{
	}

	protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		base.DecodeMessage(frame, cursor, context);
		IeAsciiString_8bit atCommandAckStream = new IeAsciiString_8bit();
		atCommandAckStream.Decode(frame, cursor, context, ParamSize);
		AtCommandAckStream = atCommandAckStream;
	}
}
