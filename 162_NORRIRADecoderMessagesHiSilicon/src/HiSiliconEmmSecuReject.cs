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
	[MessageAttribute((MessageIdentity)(64104))]
	[ParentMessageAttribute((MessageIdentityValue)(66920), typeof(HiSiliconReportedDataMessage))]
	[DisplayName("EMM Security Reject")]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
	public class HiSiliconEmmSecuReject : HiSiliconReportedDataMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(HiSiliconEmmSecuReject));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconEmmSecuReject(identity, data);
		}
		protected HiSiliconEmmSecuReject(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
