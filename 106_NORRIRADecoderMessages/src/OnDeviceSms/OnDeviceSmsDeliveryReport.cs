namespace NORRIRA.Decoder.Messages.OnDeviceSms
{
    using NORRIRA.Core;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [System.Serializable]
    [Message(MessageIdentity.OnDeviceSmsDeliveryReport)]
    [MessagePath("Mode Reports;OnDevice;Sms")]
    [ParentMessage(new byte[] { 17, 4 }, typeof(OnDeviceSmsMessage))]
    [System.ComponentModel.DisplayName("SMS Delivery Report")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceSmsDeliveryReport : OnDeviceSmsMessage
    {
        //--new methods-----------------------------------------------------
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return (DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSmsDeliveryReport)));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceSmsDeliveryReport(identity, data);
        }

        protected OnDeviceSmsDeliveryReport(MessageIdentity identity, Frame data)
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
        private IeDeliveryPdu pdu;
        public IeDeliveryPdu Pdu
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

        //--methods-----------------------------------------------------
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            //  Decode the Id member.               
            this.Id = DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
            //  Decode the Pdu member.               
            IeDeliveryPdu tmpPdu = new IeDeliveryPdu();
            tmpPdu.Decode(frame, cursor, context);
            this.Pdu = tmpPdu;
        }
    }
}
