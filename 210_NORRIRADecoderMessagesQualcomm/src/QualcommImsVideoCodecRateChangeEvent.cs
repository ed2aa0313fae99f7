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
	/// This message list the Video Codec Rate Change Event
	/// </summary>
	[Serializable]
	[Message(MessageIdentity.QualcommImsVideoCodecRateChangeEventId)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(2467, typeof(QualcommEventReportResponseMessage))]
	[DisplayName("IMS Video Codec Rate Change Event")]
	[MessagePath(@"Mode Reports;Qualcomm;LTE;Events")]
	public class QualcommImsVideoCodecRateChangeEvent : QualcommEventReportResponseMessage
	{
        /// <summary>
		/// This method unpacks raw data to create message structure
		/// </summary>
		protected static NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			// Identification ignores the cursor and the context and always yields this type.
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, 
				typeof(QualcommImsVideoCodecRateChangeEvent));
		}

		/// <summary>
		/// This method create instance of current class
		/// </summary>
		protected static NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity,
		    global::NORRIRA.DataModel.Frame data)
		{
			// The framework calls this factory, because the constructor is protected.
			return new  global::NORRIRA.Decoder.Messages.Qualcomm.QualcommImsVideoCodecRateChangeEvent(identity, data);
		}

		/// <summary>
		/// This method initializes Qualcomm Ims Video Codec Rate Change Event
		/// </summary>
		protected QualcommImsVideoCodecRateChangeEvent(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

        /// <summary>
		/// This method decodes byte array to fields
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			// No rate values are decoded here. The message holds only what the parent decode sets,
			// and no bytes past that are read.
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
