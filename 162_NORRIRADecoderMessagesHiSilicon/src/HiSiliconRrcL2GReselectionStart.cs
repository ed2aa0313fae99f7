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
	/// Display name : RRC LTE To GERAN Reselection Start
	/// Structural Hierarchy : Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("RRC LTE To GERAN Reselection Start")]
	[ MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages") ]
	[ Message(MessageIdentity.HiSiliconLteRrcL2GReselectionStart) ]//64056
	[ ParentMessageAttribute(66872, typeof(HiSiliconReportedDataMessage)) ]
	public class HiSiliconRrcL2GReselectionStart : HiSiliconReportedDataMessage
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconRrcL2GReselectionStart));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new HiSiliconRrcL2GReselectionStart(identity, data);
		}

		protected HiSiliconRrcL2GReselectionStart(MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
