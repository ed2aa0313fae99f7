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
	[MessageAttribute((MessageIdentity)(64122))]
	[ParentMessageAttribute((MessageIdentityValue)(66938), typeof(HiSiliconReportedDataMessage))]
	[DisplayName("ESM Bearer 8 Release")]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
	public class HiSiliconEsmBearer8Release : HiSiliconReportedDataMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(HiSiliconEsmBearer8Release));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconEsmBearer8Release(identity, data);
		}
		protected HiSiliconEsmBearer8Release(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
