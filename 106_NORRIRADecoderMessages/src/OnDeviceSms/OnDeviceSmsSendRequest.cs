namespace NORRIRA.Decoder.Messages.OnDeviceSms
{
    using NORRIRA.Core;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [System.Serializable]
    [ParentMessage(new byte[] { 16, 1 }, typeof(OnDeviceSmsMessage))]
    [Message(MessageIdentity.OnDeviceSmsSendRequest)]
    [System.ComponentModel.DisplayName("SMS Send Request")]
    [MessagePath("Mode Reports;OnDevice;Sms")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceSmsSendRequest : OnDeviceSmsMessage
    {
        //--new methods-----------------------------------------------------
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return (DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSmsSendRequest)));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return (new OnDeviceSmsSendRequest(identity, data));
        }

        protected OnDeviceSmsSendRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        //--New Properties-----------------------------------------------------
        private byte phoneNumberLength;
        public byte PhoneNumberLength
        {
            get
            {
                return this.phoneNumberLength;
            }
            internal set
            {
                this.phoneNumberLength = value;
            }
        }

        //--New Properties-----------------------------------------------------
        private IeAsciiString_NullTerminated optionalPhoneNumber;
        public IeAsciiString_NullTerminated OptionalPhoneNumber
        {
            get
            {
                return this.optionalPhoneNumber;
            }
            internal set
            {
                this.optionalPhoneNumber = value;
            }
        }

        //--New Properties-----------------------------------------------------
        private byte smscLength;
        public byte SmscLength
        {
            get
            {
                return this.smscLength;
            }
            internal set
            {
                this.smscLength = value;
            }
        }

        //--New Properties-----------------------------------------------------
        private IeAsciiString_NullTerminated optionalSmscNumber;
        public IeAsciiString_NullTerminated OptionalSmscNumber
        {
            get
            {
                return this.optionalSmscNumber;
            }
            internal set
            {
                this.optionalSmscNumber = value;
            }
        }
        
        //--New Properties-----------------------------------------------------
        private ushort messageLength;
        public ushort MessageLength
        {
            get
            {
                return this.messageLength;
            }
            internal set
            {
                this.messageLength = value;
            }
        }

        //--New Properties-----------------------------------------------------
        private IeUtf8StringNullTerminated optionalMessage;
        public IeUtf8StringNullTerminated OptionalMessage
        {
            get
            {
                return this.optionalMessage;
            }
            internal set
            {
                this.optionalMessage = value;
            }
        }

        //--New Properties-----------------------------------------------------
        private byte requestDeliveryReport;
        public byte RequestDeliveryReport
        {
            get
            {
                return this.requestDeliveryReport;
            }
            internal set
            {
                this.requestDeliveryReport = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            //  Decode the PhoneNumberLength member.               
            this.PhoneNumberLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            //  Decode the two fields OptionalPhoneNumber & SmscLength.
            //  OptionalPhoneNumber shall be present only if PhoneNumberLength is not equal to 0.
            if (this.PhoneNumberLength > 0)
            {
                IeAsciiString_NullTerminated tmpOptionalPhoneNumber = new IeAsciiString_NullTerminated();
                tmpOptionalPhoneNumber.Decode(frame, cursor, context);
                this.OptionalPhoneNumber = tmpOptionalPhoneNumber;
            }

            //  SmscLength is present regardless of the value of PhoneNumberLength
            this.SmscLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            //  Decode the two fields OptionalSmscNumber & MessageLength.
            //  OptionalSmscNumber shall be present only if SmscLength is not equal to 0.
            if (this.SmscLength > 0)
            {
                IeAsciiString_NullTerminated tmpOptionalSmscNumber = new IeAsciiString_NullTerminated();
                tmpOptionalSmscNumber.Decode(frame, cursor, context);
                this.OptionalSmscNumber = tmpOptionalSmscNumber;
            }

            //  MessageLength is present regardless of value of SmscLength
            this.MessageLength =DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            //  Decode the two fields OptionalMessage & RequestDeliveryReport
            //  OptionalMessage shall be present only if MessageLength is not equal to 0
            if (this.MessageLength > 0)
            {
                IeUtf8StringNullTerminated tmpOptionalMessage = new IeUtf8StringNullTerminated();             
                tmpOptionalMessage.Decode(frame, cursor, context);
                this.OptionalMessage = tmpOptionalMessage;
            }

            this.RequestDeliveryReport = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
