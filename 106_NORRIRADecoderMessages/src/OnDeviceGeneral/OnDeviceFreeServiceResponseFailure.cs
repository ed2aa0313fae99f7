namespace NORRIRA.Decoder.Messages.OnDeviceGeneral
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Free Service Response Failure
    /// </summary>
    [System.Serializable()]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new System.Byte[] {
                21,
                3}, typeof(NORRIRA.Decoder.Messages.OnDeviceGeneral.GeneralOnDeviceMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(identity: NORRIRA.IdentityRepository.MessageIdentity.GeneralOnDeviceFreeServiceResponseFailure)]
    [DisplayName("Free Service Response Failure")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceFreeServiceResponseFailure : GeneralOnDeviceMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceFreeServiceResponseFailure));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceFreeServiceResponseFailure(identity, data);
        }

        protected OnDeviceFreeServiceResponseFailure(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
