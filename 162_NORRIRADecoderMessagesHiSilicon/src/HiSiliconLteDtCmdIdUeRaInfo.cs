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
[ParentMessageAttribute(4234, typeof(HiSiliconReportedDataMessage))]
[DisplayName("UE Random Access Info")]
[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
[Message(MessageIdentity.HiSiliconLteDtCmdIdUeRaInfo)]
public class HiSiliconLteDtCmdIdUeRaInfo : HiSiliconReportedDataMessage
{
	private IeRaInfo raInfoField;

	public IeRaInfo RaInfo
	{
		get
		{
			return raInfoField;
		}
		internal set
		{
			raInfoField = value;
		}
	}

	protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
	{
		return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteDtCmdIdUeRaInfo));
	}

	protected static Message CreateMessage(MessageIdentity identity, Frame data)
	{
		return new HiSiliconLteDtCmdIdUeRaInfo(identity, data);
	}

	protected HiSiliconLteDtCmdIdUeRaInfo(MessageIdentity identity, Frame data)
		: base(identity, data)
	{
	}

	protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		base.DecodeMessage(frame, cursor, context);
		IeRaInfo raInfo = default(IeRaInfo);
		raInfo = new IeRaInfo();
		raInfo.Decode(frame, cursor, context);
		RaInfo = raInfo;
	}
}
