#region Using directives
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;

using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
#endregion

namespace NORRIRA.Decoder.Messages.Cdma
{
    [DisplayName("Delete Personality Ack Message")]
    [MessagePath(@"Layer 3 Messages;CDMA;1xEV-DO;Session Configuration")]
    [MessageAttribute(MessageIdentity.SessionConfigurationDeletePersonalityAck)]
    [ParentMessageAttribute(new byte[] { 18, 8 }, typeof(EvdoSignalingMessage))]
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class EvdoSessionConfigurationProtocolDeletePersonalityAck : EvdoSignalingMessage
    {
        /// <summary>> 
        /// Message identification method. Indentifies SessionConfigurationDeletePersonalityAck messages.
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoSessionConfigurationProtocolDeletePersonalityAck));
        }
        /// <summary>
        /// Message creator method
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return (new EvdoSessionConfigurationProtocolDeletePersonalityAck(identity, data));
        }
        /// <summary>
        /// Protected constructor to initialize the memory variables
        /// </summary>
        protected EvdoSessionConfigurationProtocolDeletePersonalityAck(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }
        #region Public Properties

        /// <summary>
        /// Hard Handoff,SoftSlope ,etc.For TransactionID field see 3GPP2 C.S0032 v2 section 3.7.3.3.2.7 DeletePersonalityAck.
        /// Range: <see cref="byte"/> value in between 0 to 255. 
        /// Unit: None. 
        /// </summary>
        public byte TransactionID
        {
            get
            {
                return m_transactionID;
            }
            internal set
            {
                m_transactionID = value;
            }
        }

        private byte m_transactionID;

        #endregion

        #region Base class overrides

        /// <summary>
        /// Get: Signaling message protocol name.
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoSessionConfiguration;
            }
        }

        /// <summary>
        /// Message Decoding method. 
        /// Decodes a message from the input dataframe starting at the given cursor position.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        }
        #endregion
    }
}
