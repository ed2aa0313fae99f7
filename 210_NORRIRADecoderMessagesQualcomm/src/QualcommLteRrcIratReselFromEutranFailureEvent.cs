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
	[DisplayName("LTE RRC IRAT Reselection From EUTRAN Failure Event")]
	[MessageAttribute(IdentityRepository.MessageIdentity.QC_LTE_RRC_IRAT_RESEL_FROM_EUTRAN_FAILURE_EVENT)]
	[ParentMessageAttribute(1618, typeof(QualcommEventReportResponseMessage))]
	[MessagePathAttribute("Mode Reports;Qualcomm;LTE;Events")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class QualcommLteRrcIratReselFromEutranFailureEvent : QualcommEventReportResponseMessage
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteRrcIratReselFromEutranFailureEvent));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommLteRrcIratReselFromEutranFailureEvent(identity, data);
		}
		
		protected QualcommLteRrcIratReselFromEutranFailureEvent(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}

		#region Decoding All (including child) children
		
		/// <summary>
		/// Implements <see cref="NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.DecodeMessage" /> by 
		/// calling Decode on all child messages and setting all <see cref="NORRIRA.DataModel.Frame" />s to be decoded
		/// </summary>
		/// <param name="frame">The <see cref="NORRIRA.DataModel.DataFrame" /> to decode</param>
		/// <param name="cursor">A <see cref="Cursor" /> object in the <paramref name="frame" />. This cursor marks the start of the data for this <see cref="QualcommLteRrcIratReselFromEutranFailureEvent" />.</param>
		/// <param name="context">A <see cref="DecoderContext" /> object supplying referenced data to the decoding.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
		
		#endregion
	}
}
