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
	/// This message provides the status of end of registration procedure initiated by the device. 
	/// This message is useful in call by call reverse call analysis to determine registration failures.
	/// </summary>
	[Serializable]
	[Message(MessageIdentity.QualcommImsRegDregEndId)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(2164, typeof(QualcommEventReportResponseMessage))]
	[DisplayName("IMS SIP deregistration end")]
	[MessagePath(@"Mode Reports;Qualcomm;IMS;Events")]
	public class QualcommImsRegDregEnd : QualcommEventReportResponseMessage
	{
        #region Fields

        /// <summary>
        /// RAT type used for the SIP registration. Enum values are: eRAT_ALL = 0; eRAT_LTE_ONLY = 1; eRAT_WIFI_ONLY = 2; eRAT_LTE_AND_WIFI = 3; eRAT_UNKNOWN = 255
        /// </summary>
        private ImsRatType _ratType = (ImsRatType)0;

        /// <summary>
        /// The SIP registartion runtypes. Most common value is 0x71 indicating REGISTER followed by 0x72 indicating CONTACT header.
        /// </summary>
        private ushort _registrationType = 0;

        /// <summary>
        /// SIP Status code
        /// </summary>
        private ImsResponseCode _responseCode = (ImsResponseCode)0;

        #endregion

        /// <summary>
		/// This method unpacks raw data to create message structure
		/// </summary>
		protected static NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			// Identification ignores the cursor and the context and always yields this type.
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, 
				typeof(QualcommImsRegDregEnd));
		}

		/// <summary>
		/// This method create instance of current class
		/// </summary>
		protected static NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity,
		    global::NORRIRA.DataModel.Frame data)
		{
			// This is the factory the framework uses, since the constructor is protected.
			return new  global::NORRIRA.Decoder.Messages.Qualcomm.QualcommImsRegDregEnd(identity, data);
		}

		/// <summary>
		/// This method initializes Qualcomm Ims Reg Dreg End
		/// </summary>
		protected QualcommImsRegDregEnd(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

        #region Public Properties

        /// <summary>
        /// RAT type used for the SIP registration. Enum values are: eRAT_ALL = 0; eRAT_LTE_ONLY = 1; eRAT_WIFI_ONLY = 2; eRAT_LTE_AND_WIFI = 3; eRAT_UNKNOWN = 255
        /// </summary>
        [DisplayName("Rat Type")]
        [EshellMapping(0, "Rat Type")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Enum", "1.0.0.0")]
        [MessageField(1, FieldType.Enums, FieldSubType.UInt32, 0, 4)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public ImsRatType RatType
        {
            get
            {
                return this._ratType;
            }
            // A RAT value with no enum member is still stored, as its raw number.
            internal set
            {
                this._ratType = value;
            }
        }

        /// <summary>
        /// The SIP registartion runtypes. Most common value is 0x71 indicating REGISTER followed by 0x72 indicating CONTACT header.
        /// </summary>
        [DisplayName("Registration Type")]
        [EshellMapping(1, "Registration Type")]
        [MessageField(2, FieldType.Value255, FieldSubType.UInt16, 4, 2)]
        public ushort RegistrationType
        {
            get
            {
                return this._registrationType;
            }
            // The setter is internal, and the full ushort range is accepted.
            internal set
            {
                this._registrationType = value;
            }
        }

        /// <summary>
        /// SIP Status code
        /// </summary>
        [DisplayName("Response Code")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Enum", "1.0.0.0")]
        [MessageField(3, FieldType.Enums, FieldSubType.UInt32, 6, 4)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public ImsResponseCode ResponseCode
        {
            get
            {
                return this._responseCode;
            }
            internal set
            {
                this._responseCode = value;
            }
        }
        #endregion

        /// <summary>
		/// This method decodes byte array to fields
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			// Keep the base decode first. The three reads below share the cursor, so their order
			// must follow the field layout.
			base.DecodeMessage(frame, cursor, context);

			// This is the first field, four bytes at offset 0, read big-endian. The next two are
			// little-endian, so do not unify the calls.
			this.RatType = (ImsRatType)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);

			// Two bytes at offset 4, little-endian, so bytes 71 00 give 0x71, the REGISTER value
			// named in the field comment.
			this.RegistrationType = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			// Four bytes at offset 6 complete a 10-byte layout. A status with no ImsResponseCode
			// member keeps its raw number.
			this.ResponseCode = (ImsResponseCode)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
		}
	}
}
