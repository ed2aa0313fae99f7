namespace NORRIRA.Decoder.Messages.OnDevicePolqa
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;


    [Serializable]
    [ParentMessage(new byte[] { 19, 1 }, typeof(OnDevicePolqaMessage))]
    [Message(OnDevicePolqaMessageIdentities.OnDeviceQueryPolqaConfigurationRequest)]
    [System.ComponentModel.DisplayName("Query POLQA Configuration Request")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceQueryPolqaConfigurationRequest : OnDevicePolqaMessage
    {
        protected new static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceQueryPolqaConfigurationRequest));
        }

        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceQueryPolqaConfigurationRequest(identity, data);
        }

        protected OnDeviceQueryPolqaConfigurationRequest(MessageIdentity identity, Frame data) :
                base(identity, data)
        {
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
