namespace NORRIRA.Decoder.Messages.OnDeviceGeneral 
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Client Challenge Response Failure
    /// </summary>
    [System.Serializable()]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new System.Byte[] {
                23,
                3}, typeof(NORRIRA.Decoder.Messages.OnDeviceGeneral.GeneralOnDeviceMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(identity: NORRIRA.IdentityRepository.MessageIdentity.GeneralOnDeviceClientChallengeResponseFailure)]
    [DisplayName("Client Challenge Response Failure")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceClientChallengeResponseFailure : GeneralOnDeviceMessage
    {
        private NORRIRA.Decoder.Messages.OnDeviceGeneral.ClientChallengeResponseFailureReason reason;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceClientChallengeResponseFailure));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceClientChallengeResponseFailure(identity, data);
        }

        protected OnDeviceClientChallengeResponseFailure(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        public ClientChallengeResponseFailureReason Reason
        {
            get
            {
                return this.reason;
            }
            internal set
            {
                this.reason = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            System.UInt32 _Reason = frame.Data.ToUInt32BigEndian(cursor, 8);

            this.Reason = (NORRIRA.Decoder.Messages.OnDeviceGeneral.ClientChallengeResponseFailureReason)_Reason;
        }
    }
}
