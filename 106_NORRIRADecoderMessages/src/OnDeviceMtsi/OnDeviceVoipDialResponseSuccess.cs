using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.OnDeviceAbm;

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    /// <summary> VoIP Dial Response Success </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("VoIP Dial Response Success")]
    [MessageAttribute((MessageIdentity)0x008821)]
    [ParentMessage(new byte[] { 0x11, 0x02 }, typeof(OnDeviceMtsiMessage))]
    public class OnDeviceVoipDialResponseSuccess : OnDeviceMtsiMessage
    {
        private MtsiVoipDialResponseErrorCause m_errorCause;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceVoipDialResponseSuccess));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceVoipDialResponseSuccess(identity, data);
        }

        protected OnDeviceVoipDialResponseSuccess(MessageIdentity identity, Frame data) : base(identity, data) { }

        /// <summary> VoIP dial response error cause </summary>
        public MtsiVoipDialResponseErrorCause ErrorCause { get { return m_errorCause; } internal set { m_errorCause = value; } }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            int errorCause = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            ErrorCause = (MtsiVoipDialResponseErrorCause)errorCause;
        }
    }
}
