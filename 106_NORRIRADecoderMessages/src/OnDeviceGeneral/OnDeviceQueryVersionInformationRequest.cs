namespace NORRIRA.Decoder.Messages.OnDeviceGeneral

{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Query Version Information Request
    /// </summary>
    [System.Serializable()]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new System.Byte[] {
                        2,
                        1}, typeof(NORRIRA.Decoder.Messages.OnDeviceGeneral.GeneralOnDeviceMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(identity: NORRIRA.IdentityRepository.MessageIdentity.GeneralOnDeviceQueryVersionInformationRequest)]
    [DisplayName("Query Version Information Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceQueryVersionInformationRequest : GeneralOnDeviceMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceQueryVersionInformationRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceQueryVersionInformationRequest(identity, data);
        }

        protected OnDeviceQueryVersionInformationRequest(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
