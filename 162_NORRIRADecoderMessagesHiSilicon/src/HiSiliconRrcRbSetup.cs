namespace NORRIRA.Decoder.Messages.HiSilicon
{
	using System;
	using System.ComponentModel;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using System.CodeDom.Compiler;
	using NORRIRA.IdentityRepository;

	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	[MessageAttribute((MessageIdentity)(64009))]
	[ParentMessageAttribute((MessageIdentityValue)(66825), typeof(HiSiliconReportedDataMessage))]
	[DisplayName("RRC Radio Bearer Setup")]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
	public class HiSiliconRrcRbSetup : HiSiliconReportedDataMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(HiSiliconRrcRbSetup));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconRrcRbSetup(identity, data);
		}
		protected HiSiliconRrcRbSetup(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
