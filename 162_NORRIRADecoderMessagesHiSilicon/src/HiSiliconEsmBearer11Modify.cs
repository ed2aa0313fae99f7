using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
namespace NORRIRA.Decoder.Messages.HiSilicon;
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Message(MessageIdentity.HiSiliconEsmBearer11Modify)]
[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
[DisplayName("ESM Bearer 11 Modify")]
[ParentMessageAttribute(66946, typeof(HiSiliconReportedDataMessage))]
public class HiSiliconEsmBearer11Modify : HiSiliconReportedDataMessage
{
	protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
	{
		return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEsmBearer11Modify));
	}

	protected static Message CreateMessage(MessageIdentity identity, Frame data)
	{
		return new HiSiliconEsmBearer11Modify(identity, data);
	}

	protected HiSiliconEsmBearer11Modify(MessageIdentity identity, Frame data)
		: base(identity, data)
	{
	}

	protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		base.DecodeMessage(frame, cursor, context);
	}
}
