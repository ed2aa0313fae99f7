using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// Display name : T-RRC Event G2 T Handover Fail
	/// Structural Hierarchy : Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("T-RRC Event G2 T Handover Fail")]
	[ MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages") ]
	[ Message(MessageIdentity.HiSiliconLogBaseTrrcOmEvtG2THandoverFail) ]//64248
	[ ParentMessageAttribute(67891, typeof(HiSiliconReportedDataMessage)) ]
	public class HiSiliconTrrcOmEvtG2THandoverFail : HiSiliconReportedDataMessage
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtG2THandoverFail));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new HiSiliconTrrcOmEvtG2THandoverFail(identity, data);
		}

		protected HiSiliconTrrcOmEvtG2THandoverFail(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
