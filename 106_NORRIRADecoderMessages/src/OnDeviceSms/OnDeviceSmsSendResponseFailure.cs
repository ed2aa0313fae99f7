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
    [Message(MessageIdentity.OnDeviceSmsSendResponseFailure)]
    [MessagePath("Mode Reports;OnDevice;Sms")]
    [System.ComponentModel.DisplayName("SMS Send Response Failure")]
    [ParentMessage(new byte[] { 16, 3 }, typeof(OnDeviceSmsMessage))]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceSmsSendResponseFailure : OnDeviceSmsMessage
    {
        //--new methods-----------------------------------------------------
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return (DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSmsSendResponseFailure)));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceSmsSendResponseFailure(identity, data);
        }

        protected OnDeviceSmsSendResponseFailure(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        //--New Properties-----------------------------------------------------
        private byte reasonLength;
        public byte ReasonLength
        {
            get
            {
                return this.reasonLength;
            }
            internal set
            {
                this.reasonLength = value;
            }
        }

        //--New Properties-----------------------------------------------------
        private IeUtf8StringNullTerminated optionalReason;
        public IeUtf8StringNullTerminated OptionalReason
        {
            get
            {
                return this.optionalReason;
            }
            internal set
            {
                this.optionalReason = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            //  Decode the ReasonLength member.               
            this.ReasonLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            //  Decode the field OptionalReason;
            //  if ReasonLength is not equal to zero, OptionalReason is present
            if (this.ReasonLength > 0)
            {
                IeUtf8StringNullTerminated tmpOptionalReason = new IeUtf8StringNullTerminated();              
                tmpOptionalReason.Decode(frame, cursor, context);
                this.OptionalReason = tmpOptionalReason;
            }
        }
    }
}
