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
[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Message(MessageIdentity.HiSiliconTrrcOmEvtT2GReselectionSucceed)]
[DisplayName("T-RRC Event T2 G Reselection Success")]
[ParentMessageAttribute(67896, typeof(HiSiliconReportedDataMessage))]
public class HiSiliconTrrcOmEvtT2GReselectionSucceed : HiSiliconReportedDataMessage
{
	protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
	{
		return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtT2GReselectionSucceed));
	}

	protected static Message CreateMessage(MessageIdentity identity, Frame data)
	{
		return new HiSiliconTrrcOmEvtT2GReselectionSucceed(identity, data);
	}

	protected HiSiliconTrrcOmEvtT2GReselectionSucceed(MessageIdentity identity, Frame data)
		: base(identity, data)
	{
	}

	protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		base.DecodeMessage(frame, cursor, context);
	}
}
