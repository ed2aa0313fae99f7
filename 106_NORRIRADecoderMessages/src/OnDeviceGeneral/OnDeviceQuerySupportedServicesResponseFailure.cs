namespace NORRIRA.Decoder.Messages.OnDeviceGeneral 
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Query Supported Services Response Failure
    /// </summary>
    [System.Serializable()]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new System.Byte[] {
                16,
                3}, typeof(NORRIRA.Decoder.Messages.OnDeviceGeneral.GeneralOnDeviceMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Mode Reports;OnDevice;General")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(identity: NORRIRA.IdentityRepository.MessageIdentity.GeneralOnDeviceQuerySupportedServicesResponseFailure)]
    [DisplayName("Query Supported Services Response Failure")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceQuerySupportedServicesResponseFailure : GeneralOnDeviceMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceQuerySupportedServicesResponseFailure));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceQuerySupportedServicesResponseFailure(identity, data);
        }

        protected OnDeviceQuerySupportedServicesResponseFailure(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
