using System;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[DisplayName("SIP Call Release Done Event")]
	[MessageAttribute(IdentityRepository.MessageIdentity.QC_CALL_RELEASE_DONE_EVENT)]
	[ParentMessageAttribute(1141, typeof(QualcommEventReportResponseMessage))]
	[MessagePathAttribute("Mode Reports;Qualcomm;IMS;Events")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class QualcommSipCallReleaseDoneEvent : QualcommEventReportResponseMessage
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommSipCallReleaseDoneEvent));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommSipCallReleaseDoneEvent(identity, data);
		}
		
		protected QualcommSipCallReleaseDoneEvent(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
