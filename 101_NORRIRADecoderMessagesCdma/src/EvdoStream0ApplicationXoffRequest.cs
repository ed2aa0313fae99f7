using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// Xoff Request message
    /// </summary>
    [Serializable()]
    [ParentMessage(new byte[] {0x14, 0x09}, typeof(EvdoSignalingMessage))]
    [Message(MessageIdentity.EvdoStream0ApplicationXoffRequest)]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream0")]
    [DisplayName("Xoff Request Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class EvdoStream0ApplicationXoffRequest : EvdoSignalingMessage 
    {
        #region Private Data Members
        #endregion

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor,
            Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof (EvdoStream0ApplicationXoffRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoStream0ApplicationXoffRequest(identity, data);
        }


        protected EvdoStream0ApplicationXoffRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #region Public Properties

        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.EvdoStream0; }
        }

        #endregion

        #region Protected Methods

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor,
            DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        #endregion
    }
}
