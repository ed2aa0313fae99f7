namespace NORRIRA.Decoder.Messages.OnDeviceGeneral
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Set Server Configuration Response Failure
    /// </summary>
    [System.Serializable()]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new System.Byte[] {
                18,
                3}, typeof(NORRIRA.Decoder.Messages.OnDeviceGeneral.GeneralOnDeviceMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Mode Reports;OnDevice;General")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(identity: NORRIRA.IdentityRepository.MessageIdentity.GeneralOnDeviceSetConfigurationResponseFailure)]
    [DisplayName("Set Server Configuration Response Failure")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceSetServerConfigurationResponseFailure : GeneralOnDeviceMessage
    {
        private byte errorCode8bit;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSetServerConfigurationResponseFailure));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceSetServerConfigurationResponseFailure(identity, data);
        }

        protected OnDeviceSetServerConfigurationResponseFailure(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// Error code of the failure response.
        /// </summary>
        public byte ErrorCode8bit
        {
            get
            {
                return this.errorCode8bit;
            }
            internal set
            {
                this.errorCode8bit = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            System.Byte _ErrorCode8bit = frame.Data.ToByteBigEndian(cursor);

            this.ErrorCode8bit = _ErrorCode8bit;
        }
    }
}
