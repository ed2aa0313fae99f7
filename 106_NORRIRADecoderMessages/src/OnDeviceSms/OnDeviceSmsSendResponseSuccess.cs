namespace NORRIRA.Decoder.Messages.OnDeviceSms
{
    using NORRIRA.Core;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [System.Serializable]
    [ParentMessage(new byte[] { 16, 2 }, typeof(OnDeviceSmsMessage))]
    [Message(MessageIdentity.OnDeviceSmsSendResponseSuccess)]
    [System.ComponentModel.DisplayName("SMS Send Response Success")]
    [MessagePath("Mode Reports;OnDevice;Sms")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceSmsSendResponseSuccess : OnDeviceSmsMessage
    {
        //--new methods-----------------------------------------------------            
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return (DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSmsSendResponseSuccess)));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return (new OnDeviceSmsSendResponseSuccess(identity, data));
        }

        protected OnDeviceSmsSendResponseSuccess(MessageIdentity identity, Frame data)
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

        //--methods-----------------------------------------------------
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            //  Decode the Id member.               
            this.Id =DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
        }
    }
}
