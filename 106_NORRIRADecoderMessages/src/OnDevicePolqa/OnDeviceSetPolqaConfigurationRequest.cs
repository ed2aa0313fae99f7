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
    [Message(OnDevicePolqaMessageIdentities.OnDeviceSetPolqaConfigurationRequest)]
    [ParentMessage(new byte[] { 18, 1 }, typeof(OnDevicePolqaMessage))]
    [System.ComponentModel.DisplayName("Set POLQA Configuration Request")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceSetPolqaConfigurationRequest : OnDevicePolqaMessage
    {
        private IePolqaConfigurationData m_configData;
        protected new static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSetPolqaConfigurationRequest));
        }

        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceSetPolqaConfigurationRequest(identity, data);
        }

        protected OnDeviceSetPolqaConfigurationRequest(MessageIdentity identity, Frame data) :
                base(identity, data)
        {
        }
        public IePolqaConfigurationData ConfigData
        {
            get
            {
                return this.m_configData;
            }
            internal set
            {
                this.m_configData = value;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IePolqaConfigurationData configdata;
            configdata = new IePolqaConfigurationData();
            configdata.Decode(frame, cursor, context) ;
            this.ConfigData = configdata;
        }
    }
}
