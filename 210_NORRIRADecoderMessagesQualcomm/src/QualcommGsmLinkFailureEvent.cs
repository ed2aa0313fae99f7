namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using System.ComponentModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Messages.Data;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

	/// <summary>
	/// This message Logs the GSM Link Failures
	/// </summary>
	[Serializable]
	[Message(MessageIdentity.QualcommGsmLinkFailureEventId)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(432, typeof(QualcommEventReportResponseMessage))]
	[DisplayName("GSM Link Failure Event")]
	[MessagePath(@"Mode Reports;Qualcomm;GSM-GPRS;Events")]
	public class QualcommGsmLinkFailureEvent : QualcommEventReportResponseMessage
	{
        /// <summary>
		/// This method unpacks raw data to create message structure
		/// </summary>
		protected static NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			// Identification uses neither the cursor nor the context. The message type is fixed by
			// this class.
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, 
				typeof(QualcommGsmLinkFailureEvent));
		}

		/// <summary>
		/// This method create instance of current class
		/// </summary>
		protected static NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity,
		    global::NORRIRA.DataModel.Frame data)
		{
			// The framework calls this factory. The protected constructor keeps creation to this
			// route or to subclasses.
			return new  global::NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLinkFailureEvent(identity, data);
		}

		/// <summary>
		/// This method initializes Qualcomm Gsm Link Failure Event
		/// </summary>
		protected QualcommGsmLinkFailureEvent(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

        /// <summary>
		/// This method decodes byte array to fields
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			// This event has no fields of its own, so decoding is only the parent's. No bytes are
			// read here beyond what the base reads.
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
