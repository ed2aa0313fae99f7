using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.OnDeviceAbm;
using NORRIRA.Decoder.Messages.OnDeviceCommon;

namespace NORRIRA.Decoder.Messages.OnDeviceModemControl
{
    /// <summary> Modem Control Connect Response Failure </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Modem Control Connect Response Failure")]
    [MessageAttribute((MessageIdentity)0x008B82)]
    [ParentMessage(new byte[] { 0x10, 0x03 }, typeof(OnDeviceModemControlMessage))]
    public class OnDeviceModemControlConnectResponseFailure : OnDeviceModemControlMessage
    {
        private ModemControlStartResponseErrorCause m_errorCause;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceModemControlConnectResponseFailure));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceModemControlConnectResponseFailure(identity, data);
        }

        protected OnDeviceModemControlConnectResponseFailure(MessageIdentity identity, Frame data) : base(identity, data) { }

        /// <summary> Modem control connect response error cause </summary>
        public ModemControlStartResponseErrorCause ErrorCause { get { return (ModemControlStartResponseErrorCause)m_errorCause; } internal set { m_errorCause = value; } }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            //Enumeration decoding
            int errorCause = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            ErrorCause = (ModemControlStartResponseErrorCause)errorCause;
        }
    }
}
