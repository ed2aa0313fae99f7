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
[DisplayName("Timing Advance Information")]
[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Message(MessageIdentity.HiSiliconLteTimingAdvanceInformation)]
[ParentMessageAttribute(813830150, typeof(HiSiliconReportedDataMessage))]
public class HiSiliconLteTimingAdvanceInformation : HiSiliconReportedDataMessage
{
	private IeTAInformation taInformationField;

	public IeTAInformation TAInformation
	{
		get
		{
			return taInformationField;
		}
		internal set
		{
			taInformationField = value;
		}
	}

	protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
	{
		return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteTimingAdvanceInformation));
	}

	protected static Message CreateMessage(MessageIdentity identity, Frame data)
	{
		return new HiSiliconLteTimingAdvanceInformation(identity, data);
	}

	protected HiSiliconLteTimingAdvanceInformation(MessageIdentity identity, Frame data)
		: base(identity, data)
	{
	}

	protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		base.DecodeMessage(frame, cursor, context);
		IeTAInformation tAInformation = default(IeTAInformation);
		tAInformation = new IeTAInformation();
		tAInformation.Decode(frame, cursor, context);
		TAInformation = tAInformation;
	}
}
