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
    [ParentMessage(new byte[] { 16, 2 }, typeof(OnDevicePolqaMessage))]
    [Message(OnDevicePolqaMessageIdentities.OnDevicePolqaStartResponse)]
    [System.ComponentModel.DisplayName("POLQA Start Response")]
    [MessagePath("Mode Reports;OnDevice;POLQA")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class OnDevicePolqaStartResponse : OnDevicePolqaMessage
    {
        private PolqaStartResponseCause m_errorCause;
        protected new static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePolqaStartResponse));
        }

        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDevicePolqaStartResponse(identity, data);
        }

        protected OnDevicePolqaStartResponse(MessageIdentity identity, Frame data) :
                base(identity, data)
        {
        }
        public PolqaStartResponseCause ErrorCause
        {
            get
            {
                return this.m_errorCause;
            }
            internal set
            {
                this.m_errorCause = value;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                uint value;
                value = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8) ;
                ErrorCause = (PolqaStartResponseCause)((long)value);
            }
        }
    }
}
