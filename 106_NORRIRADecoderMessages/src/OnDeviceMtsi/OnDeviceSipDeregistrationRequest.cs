using System;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.Decoder.Messages.OnDeviceAbm;

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    /// <summary>
    /// Starts a SIP (VoIP) deregistration process
    /// </summary>
    [Serializable]
    [MessageAttribute(unchecked((MessageIdentity)34860))]
    [ParentMessageAttribute(new byte[] { 0x15, 0x01 }, typeof(OnDeviceMtsiMessage))]
    [DisplayName("SIP Deregistration Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceSipDeregistrationRequest : OnDeviceMtsiMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSipDeregistrationRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceSipDeregistrationRequest(identity, data);
        }

        protected OnDeviceSipDeregistrationRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

    }
}
