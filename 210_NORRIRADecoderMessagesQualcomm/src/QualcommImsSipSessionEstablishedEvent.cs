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
	/// This message logs the Session Established event during IMS call
	/// </summary>
	[Serializable]
	[Message(MessageIdentity.QualcommImsSipSessionEstablishedEventId)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(1430, typeof(QualcommEventReportResponseMessage))]
	[DisplayName("IMS SIP Session Established Event")]
	[MessagePath(@"Mode Reports;Qualcomm;IMS;Events")]
	public class QualcommImsSipSessionEstablishedEvent : QualcommEventReportResponseMessage
	{
        #region Fields

        /// <summary>
        /// This is the Call Identifier field for the Established message
        /// </summary>
        private uint _sipCallID = 0;

        #endregion

        /// <summary>
		/// This method unpacks raw data to create message structure
		/// </summary>
		protected static NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			// Identification reads nothing from the cursor or the context. The framework builds
			// this type straight from the frame.
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, 
				typeof(QualcommImsSipSessionEstablishedEvent));
		}

		/// <summary>
		/// This method create instance of current class
		/// </summary>
		protected static NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity,
		    global::NORRIRA.DataModel.Frame data)
		{
			// The framework calls this factory. The constructor is protected, so instances come
			// only from here or from subclasses.
			return new  global::NORRIRA.Decoder.Messages.Qualcomm.QualcommImsSipSessionEstablishedEvent(identity, data);
		}

		/// <summary>
		/// This method initializes Qualcomm Ims Sip Session Established Event
		/// </summary>
		protected QualcommImsSipSessionEstablishedEvent(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

        #region Public Properties

        /// <summary>
        /// This is the Call Identifier field for the Established message
        /// </summary>
        [DisplayName("Sip Call Id")]
        [MessageField(1, FieldType.Value255, FieldSubType.UInt32, 0, 4)]
        public uint SipCallId
        {
            get
            {
                return this._sipCallID;
            }
            // The setter is internal, so only decoding code in this assembly assigns the id.
            // Consumers see it as read-only.
            internal set
            {
                this._sipCallID = value;
            }
        }
        #endregion

        /// <summary>
		/// This method decodes byte array to fields
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			// Keep the base decode ahead of the field read, because they share one cursor.
			base.DecodeMessage(frame, cursor, context);

			// Reads four bytes, little-endian, the same way as the terminated event, so bytes 01
			// 00 00 00 give call id 1. If this never runs, the id stays 0.
			this.SipCallId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}
	}
}
