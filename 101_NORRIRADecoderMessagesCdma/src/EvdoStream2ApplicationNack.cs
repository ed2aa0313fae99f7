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
    [Message(MessageIdentity.STREAM_2_Application_Nak), DisplayName("Nak Message"), MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream2"), ParentMessage(new byte[]
    {
        22,
        2
    }, typeof(EvdoSignalingMessage))]
    public class EvdoStream2ApplicationNack : EvdoSignalingMessage
    {
        private IeStreamApplication_Nak streamApplication_Nak_;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream2ApplicationNack));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoStream2ApplicationNack(identity, data);
        }

        protected EvdoStream2ApplicationNack(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        #region Properties

        public IeStreamApplication_Nak StreamApplication_Nak
        {
            get
            {
                return streamApplication_Nak_;
            }
            internal set
            {
                streamApplication_Nak_ = value;
            }
        }

        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoStream2;
            }
        }

        #endregion

        #region Decoding

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeStreamApplication_Nak streamApplication_Nak_ = new IeStreamApplication_Nak();
            streamApplication_Nak_.Decode(frame, cursor, context);
            StreamApplication_Nak = streamApplication_Nak_;
        }

        #endregion
    }
}
