using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
	#region QualcommMmStateEvent
	
	[Serializable]
    [Message((MessageIdentity)Qualcomm_msgs.MM_STATE)]
	[ParentMessage((int)Qualcomm_events.MM_STATE, typeof(QualcommEventReportResponseMessage))]
    [MessagePath("Mode Reports;Qualcomm;GSM-GPRS;Events")]
    [DisplayName("MM State Event")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class QualcommMmStateEvent  : QualcommEventReportResponseMessage
	{
	    // Written: the constructor that CreateMessage calls; it stood nowhere.
	    protected QualcommMmStateEvent(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
	    {
	    }

		#region Message identification
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, 
			MessageIdentificationContext context)
		{
			return Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, 
				typeof (QualcommMmStateEvent));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommMmStateEvent(identity, data);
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
