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
	/// This message lists the CS Call Dropped Event in GSM mode.
	/// </summary>
	[Serializable]
	[Message(MessageIdentity.QualcommGsmCsCallDroppedEventId)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(2179, typeof(QualcommEventReportResponseMessage))]
	[DisplayName("GSM CS Call Dropped Event")]
	[MessagePath(@"Mode Reports;Qualcomm;GSM-GPRS;Events")]
	public class QualcommGsmCsCallDroppedEvent : QualcommEventReportResponseMessage
	{
        /// <summary>
		/// This method unpacks raw data to create message structure
		/// </summary>
		protected static NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			// Identification reads nothing from the cursor or the context. The type is fixed by
			// this class.
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, 
				typeof(QualcommGsmCsCallDroppedEvent));
		}

		/// <summary>
		/// This method create instance of current class
		/// </summary>
		protected static NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity,
		    global::NORRIRA.DataModel.Frame data)
		{
			// The framework calls this factory. The protected constructor allows no other way in
			// except through subclasses.
			return new  global::NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmCsCallDroppedEvent(identity, data);
		}

		/// <summary>
		/// This method initializes Qualcomm Gsm Cs Call Dropped Event
		/// </summary>
		protected QualcommGsmCsCallDroppedEvent(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

        /// <summary>
		/// This method decodes byte array to fields
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			// No fields of its own are decoded. The message carries only what the parent decode
			// sets, and nothing further is read.
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
