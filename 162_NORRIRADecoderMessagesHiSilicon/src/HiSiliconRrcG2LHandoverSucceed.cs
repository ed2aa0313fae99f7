using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// Display name : RRC GERAN To LTE Handover Success
	/// Structural Hierarchy : Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("RRC GERAN To LTE Handover Success")]
	[ MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages") ]
	[ Message(MessageIdentity.HiSiliconLteRrcG2LHandoverSucceed) ]//64051
	[ ParentMessageAttribute(66867, typeof(HiSiliconReportedDataMessage)) ]
	public class HiSiliconRrcG2LHandoverSucceed : HiSiliconReportedDataMessage
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconRrcG2LHandoverSucceed));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new HiSiliconRrcG2LHandoverSucceed(identity, data);
		}

		protected HiSiliconRrcG2LHandoverSucceed(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
