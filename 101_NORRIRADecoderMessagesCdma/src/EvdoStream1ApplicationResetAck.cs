using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Cdma
{
    #region EVDO V2 Present Implementations
    /// <summary>
    /// Message Name: Reset Ack Message
    /// Message ID: 0x6C6F
    /// Message Path: Layer 3 Messages;CDMA;1xEV-DO;Stream1
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Reset Ack Message")]
    [Serializable]
    [Message(MessageIdentity.EvdoStream1ApplicationResetAck)]
    [ParentMessage(new byte[] { 21, 1 }, typeof(EvdoSignalingMessage))]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream1")]
    public class EvdoStream1ApplicationResetAck : EvdoSignalingMessage
    {
        protected static Message IdentifyMessage(
             HierarchyManager manager,
             Cursor cursor,
             Frame data,
             MessageIdentificationContext context)
        {
                return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream1ApplicationResetAck));
        }

        protected static Message CreateMessage(
             MessageIdentity identity,
             Frame data)
        {
            return new EvdoStream1ApplicationResetAck(identity, data);
        }

        protected EvdoStream1ApplicationResetAck(
             MessageIdentity identity,
             Frame data)
            : base(identity, data)
        {
        }

        public override Layer3Protocol Protocol
        {
            get
            {
                    return Layer3Protocol.EvdoStream1;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
    #endregion
}
