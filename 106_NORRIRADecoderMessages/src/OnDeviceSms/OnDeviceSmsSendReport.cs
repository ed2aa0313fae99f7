namespace NORRIRA.Decoder.Messages.OnDeviceSms
{
    using NORRIRA.Core;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [System.Serializable]
    [Message(MessageIdentity.OnDeviceSmsSendReport)]
    [MessagePath("Mode Reports;OnDevice;Sms")]
    [ParentMessage(new byte[] { 16, 4 }, typeof(OnDeviceSmsMessage))]
    [System.ComponentModel.DisplayName("SMS Send Report")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceSmsSendReport : OnDeviceSmsMessage
    {
        //--new methods-----------------------------------------------------
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return (DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSmsSendReport)));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return (new OnDeviceSmsSendReport(identity, data));
        }

        protected OnDeviceSmsSendReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        //--New Properties-----------------------------------------------------
        private long id;
        public long Id
        {
            get
            {
                return this.id;
            }
            internal set
            {
                this.id = value;
            }
        }

        //--New Properties-----------------------------------------------------
        private SmsSendResultCode sendResult;
        public SmsSendResultCode SendResult
        {
            get
            {
                return this.sendResult;
            }
            internal set
            {
                this.sendResult = value;
            }
        }

        //--New Properties-----------------------------------------------------
        private IeSendPdu pdu;
        public IeSendPdu Pdu
        {
            get
            {
                return this.pdu;
            }
            internal set
            {
                this.pdu = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            //  Decode the Id member.               
            this.Id =DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
            //  Decode the SendResult member.
            SmsSendResultCode tmpSmsSendResultCode = (SmsSendResultCode)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.SendResult = tmpSmsSendResultCode;


            //  Decode the Pdu member.
            IeSendPdu tmpPdu = new IeSendPdu();
            tmpPdu.Decode(frame, cursor, context);
            this.Pdu = tmpPdu;
        }
    }
}
