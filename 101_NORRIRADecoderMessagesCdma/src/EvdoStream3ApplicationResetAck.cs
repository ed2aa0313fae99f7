using System;
using NORRIRA.Core;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Cdma
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    [Message(MessageIdentity.STREAM_3_Application_ResetAck), DisplayName("Reset Ack Message"), MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream3"), ParentMessage(new byte[]
    {
        23,
        1
    }, typeof(EvdoSignalingMessage))]
    public class EvdoStream3ApplicationResetAck : EvdoSignalingMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream3ApplicationResetAck));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoStream3ApplicationResetAck(identity, data);
        }

        protected EvdoStream3ApplicationResetAck(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        #region Properties

        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoStream3;
            }
        }

        #endregion

        #region Decoding

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        #endregion
    }
}
