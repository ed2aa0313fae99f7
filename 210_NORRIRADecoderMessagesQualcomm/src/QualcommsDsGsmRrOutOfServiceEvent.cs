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
	[DisplayName("DS GSM RR Out Of Service Event")]
	[MessageAttribute(IdentityRepository.MessageIdentity.QCS_GSM_DS_RR_OUT_OF_SERVICE_EVENT)]
	[ParentMessageAttribute(1861, typeof(QualcommEventReportResponseMessage))]
	[MessagePathAttribute("Mode Reports;Qualcomm;GSM-GPRS;Events")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class QualcommsDsGsmRrOutOfServiceEvent : QualcommEventReportResponseMessage
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommsDsGsmRrOutOfServiceEvent));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommsDsGsmRrOutOfServiceEvent(identity, data);
		}
		
		protected QualcommsDsGsmRrOutOfServiceEvent(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
