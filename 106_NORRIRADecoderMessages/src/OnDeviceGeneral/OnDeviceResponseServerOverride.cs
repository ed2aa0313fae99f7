namespace NORRIRA.Decoder.Messages.OnDeviceGeneral
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Response Server Override
    /// </summary>
    [System.Serializable()]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new System.Byte[] {
                0,
                5}, typeof(NORRIRA.Decoder.Messages.OnDeviceGeneral.GeneralOnDeviceMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(identity: NORRIRA.IdentityRepository.MessageIdentity.GeneralOnDeviceResponseServerOverride)]
    [DisplayName("Response Server Override")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceResponseServerOverride : GeneralOnDeviceMessage
    {
        private ErrorCode errorCode;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceResponseServerOverride));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceResponseServerOverride(identity, data);
        }

        protected OnDeviceResponseServerOverride(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        public ErrorCode ErrorCode
        {
            get
            {
                return this.errorCode;
            }
            internal set
            {
                this.errorCode = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            System.UInt32 _ErrorCode = frame.Data.ToUInt32LittleEndian(cursor, 16);

            this.ErrorCode = (Messages.OnDeviceGeneral.ErrorCode)_ErrorCode;
        }
    }
}
