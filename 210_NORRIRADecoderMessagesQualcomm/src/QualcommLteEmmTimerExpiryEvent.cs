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
	[DisplayName("LTE EMM Timer Expiry Event")]
	[MessageAttribute(IdentityRepository.MessageIdentity.QC_LTE_EMM_TIMER_EXPIRY_EVENT)]
	[ParentMessageAttribute(1632, typeof(QualcommEventReportResponseMessage))]
	[MessagePathAttribute("Mode Reports;Qualcomm;LTE;Events")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class QualcommLteEmmTimerExpiryEvent : QualcommEventReportResponseMessage
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteEmmTimerExpiryEvent));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommLteEmmTimerExpiryEvent(identity, data);
		}
		
		protected QualcommLteEmmTimerExpiryEvent(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}

		#region Decoding All (including child) children
		
		/// <summary>
		/// Implements <see cref="NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.DecodeMessage" /> by 
		/// calling Decode on all child messages and setting all <see cref="NORRIRA.DataModel.Frame" />s to be decoded
		/// </summary>
		/// <param name="frame">The <see cref="NORRIRA.DataModel.DataFrame" /> to decode</param>
		/// <param name="cursor">A <see cref="Cursor" /> object in the <paramref name="frame" />. This cursor marks the start of the data for this <see cref="QualcommLteEmmTimerExpiryEvent" />.</param>
		/// <param name="context">A <see cref="DecoderContext" /> object supplying referenced data to the decoding.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
		
		#endregion
	}
}
