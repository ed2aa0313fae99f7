namespace NORRIRA.Decoder.Messages.OnDeviceSms
{
    using System;
    using System.CodeDom.Compiler;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// This information element contains information about an SMS that has been either sent
    /// from or to the device.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTP_OdmSmsSubmitPdu
    {
        private NORRIRA.Decoder.Messages.L3.IeTP_AddressField oaField;
        private NORRIRA.Decoder.Messages.L3.IeTP_ProtocolIdentifier pidField;
        private NORRIRA.Decoder.Messages.L3.IeTP_DataCodingScheme dcsField;
        private byte udlField;
        private NORRIRA.Decoder.Messages.L3.IeTP_UserData udField;

        /// <summary>
        /// Address of the message.
        /// </summary>
        public NORRIRA.Decoder.Messages.L3.IeTP_AddressField oa
        {
            get
            {
                return this.oaField;
            }

            internal set
            {
                this.oaField = value;
            }
        }

        /// <summary>
        /// Protocol Identifier.
        /// </summary>
        public NORRIRA.Decoder.Messages.L3.IeTP_ProtocolIdentifier pid
        {
            get
            {
                return this.pidField;
            }

            internal set
            {
                this.pidField = value;
            }
        }

        /// <summary>
        /// Data Coding Scheme.
        /// </summary>
        public NORRIRA.Decoder.Messages.L3.IeTP_DataCodingScheme dcs
        {
            get
            {
                return this.dcsField;
            }

            internal set
            {
                this.dcsField = value;
            }
        }

        /// <summary>
        /// The length of the User-Data.
        /// </summary>
        public byte udl
        {
            get
            {
                return this.udlField;
            }

            internal set
            {
                this.udlField = value;
            }
        }

        /// <summary>
        /// Message User-Data.
        /// </summary>
        public NORRIRA.Decoder.Messages.L3.IeTP_UserData ud
        {
            get
            {
                return this.udField;
            }

            internal set
            {
                this.udField = value;
            }
        }
        /// <summary>
        /// Decodes a SMS submit pdu.
        /// </summary>
        /// <param name="frame">Frame.</param>
        /// <param name="cursor">Cursor.</param>
        /// <param name="context">Context.</param>
        /// <param name="udhi">User data header indicator.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte udhi)
        {
            NORRIRA.Decoder.Messages.L3.IeTP_AddressField addressField = new NORRIRA.Decoder.Messages.L3.IeTP_AddressField();
            addressField.Decode(frame, cursor, context);
            this.oa = addressField;
            {
                NORRIRA.Decoder.Messages.L3.IeTP_ProtocolIdentifier protocolIdentifier = new NORRIRA.Decoder.Messages.L3.IeTP_ProtocolIdentifier();
                protocolIdentifier.Decode(frame, cursor, context);
                this.pid = protocolIdentifier;
            }

            {
                NORRIRA.Decoder.Messages.L3.IeTP_DataCodingScheme dataCodingScheme = new NORRIRA.Decoder.Messages.L3.IeTP_DataCodingScheme();
                dataCodingScheme.Decode(frame, cursor, context);
                this.dcs = dataCodingScheme;
                this.udl = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            {
                NORRIRA.Decoder.Messages.L3.IeTP_UserData userData = new NORRIRA.Decoder.Messages.L3.IeTP_UserData();
                userData.Decode(frame, cursor, context, this.udl, udhi, this.dcs);
                this.ud = userData;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IeTP_OdmSmsSubmitPdu"/> class.
        /// </summary>
        public IeTP_OdmSmsSubmitPdu()
        {
        }
    }
    // IeTP_odmsmssubmitpdu_classend
}    // end of namespace
