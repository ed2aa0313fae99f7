using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
	
	#region QualcommGprsLinkFailureEvent
	
	[Serializable]
    [Message((MessageIdentity)Qualcomm_msgs.GPRS_LINK_FAILURE)]
	[ParentMessage((int)Qualcomm_events.GPRS_LINK_FAILURE, typeof(QualcommEventReportResponseMessage))]
    [MessagePath("Mode Reports;Qualcomm;GSM-GPRS;Events")]
    [DisplayName("GPRS Link Failure Event")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommGprsLinkFailureEvent  : QualcommEventReportResponseMessage
	{
		#region Message identification
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, 
			MessageIdentificationContext context)
		{
			return Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, 
				typeof (QualcommGprsLinkFailureEvent));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommGprsLinkFailureEvent(identity, data);
		}
		
		protected QualcommGprsLinkFailureEvent(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		#endregion
		
		#region Decoding
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, 
			Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
		#endregion
		
	}
	#endregion
	
}
#pragma warning restore 1591
