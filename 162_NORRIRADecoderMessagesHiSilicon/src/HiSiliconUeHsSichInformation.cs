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
[DisplayName("TDS DT HS-SICH Information")]
[ParentMessageAttribute(1879117828, typeof(HiSiliconReportedDataMessage))]
[Message(MessageIdentity.HiSiliconUeHsSichInformation)]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
public class HiSiliconUeHsSichInformation : HiSiliconReportedDataMessage
{
	private IeHsSichInformation hsSichInformationField;

	public IeHsSichInformation HsSichInformation
	{
		get
		{
			return hsSichInformationField;
		}
		internal set
		{
			hsSichInformationField = value;
		}
	}

	protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
	{
		return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeHsSichInformation));
	}

	protected static Message CreateMessage(MessageIdentity identity, Frame data)
	{
		return new HiSiliconUeHsSichInformation(identity, data);
	}

	protected HiSiliconUeHsSichInformation(MessageIdentity identity, Frame data)
		: base(identity, data)
	{
	}

	protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		base.DecodeMessage(frame, cursor, context);
		IeHsSichInformation hsSichInformation = default(IeHsSichInformation);
		hsSichInformation = new IeHsSichInformation();
		hsSichInformation.Decode(frame, cursor, context);
		HsSichInformation = hsSichInformation;
	}
}
