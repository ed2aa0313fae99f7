using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// Display name : RRC Cell Search Specific PLMN
	/// Structural Hierarchy : Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("RRC Cell Search Specific PLMN")]
	[ MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages") ]
	[ Message(MessageIdentity.HiSiliconLogBaseLteRrcCellSearchSpecPlmn) ]//64000
	[ ParentMessageAttribute(66816, typeof(HiSiliconReportedDataMessage)) ]
	public class HiSiliconRrcCellSearchSpecPlmn : HiSiliconReportedDataMessage
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconRrcCellSearchSpecPlmn));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new HiSiliconRrcCellSearchSpecPlmn(identity, data);
		}

		protected HiSiliconRrcCellSearchSpecPlmn(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
