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
	/// This message provides information with regards to SR Triggering by the device and the cause of SR being sent
	/// </summary>
	[Serializable]
	[Message(MessageIdentity.QualcommLteEvtadorSrRequestEventId)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(1719, typeof(QualcommEventReportResponseMessage))]
	[DisplayName("LTE EVTADOR SR Request Event")]
	[MessagePath(@"Mode Reports;Qualcomm;LTE;Events")]
	public class QualcommLteEvtadorSrRequestEvent : QualcommEventReportResponseMessage
	{
        #region Fields

        /// <summary>
        /// Bitmask indicating cause of SR triggering. 
        /// bit 0: Uplink data arrival
        /// bit 1. PUCCH resource is released and timing alignment is not valid (UE does not have grant and has data to be sent out.) 
        /// bit 2. PUCCH reconfiguration completion from RRC
        /// </summary>
        private byte _causeMask = 0;

        #endregion

        /// <summary>
		/// This method unpacks raw data to create message structure
		/// </summary>
		protected static NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			// Identification ignores the cursor and the context and always yields this type.
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, 
				typeof(QualcommLteEvtadorSrRequestEvent));
		}

		/// <summary>
		/// This method create instance of current class
		/// </summary>
		protected static NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity,
		    global::NORRIRA.DataModel.Frame data)
		{
			// This is the factory the framework uses, since the constructor is protected.
			return new  global::NORRIRA.Decoder.Messages.Qualcomm.QualcommLteEvtadorSrRequestEvent(identity, data);
		}

		/// <summary>
		/// This method initializes Qualcomm Lte Evtador Sr Request Event
		/// </summary>
		protected QualcommLteEvtadorSrRequestEvent(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

        #region Public Properties

        /// <summary>
        /// Bitmask indicating cause of SR triggering. 
        /// bit 0: Uplink data arrival
        /// bit 1. PUCCH resource is released and timing alignment is not valid (UE does not have grant and has data to be sent out.) 
        /// bit 2. PUCCH reconfiguration completion from RRC
        /// </summary>
        [DisplayName("Cause Mask")]
        [EshellMapping(0, "Cause Mask")]
        [MessageField(1, FieldType.Value255, FieldSubType.Byte, 0, 1)]
        public byte CauseMask
        {
            get
            {
                return this._causeMask;
            }
            // Only decoding code in this assembly assigns the mask. All eight bits are stored, not
            // just the three listed.
            internal set
            {
                this._causeMask = value;
            }
        }
        #endregion

        /// <summary>
		/// This method decodes byte array to fields
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			// Keep the base decode first, because the mask is read from the same cursor
			// afterwards.
			base.DecodeMessage(frame, cursor, context);

			// This is a single byte, so byte order has no effect. Per the bit list above, 0x05
			// sets bits 0 and 2, meaning uplink data arrival plus PUCCH reconfiguration
			// completion.
			this.CauseMask = (global::System.Byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
