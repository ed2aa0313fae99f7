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
    [DisplayName("Attribute Update Accept")]
    [MessagePath(@"Layer 3 Messages;CDMA;1xEV-DO;Stream0")]
    [MessageAttribute(MessageIdentity.Stream0AttributeUpdateAccept)]
    [ParentMessageAttribute(new byte[] { 20, 83 }, typeof(EvdoSignalingMessage))]
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class EvdoStream0AttributeUpdateAccept : EvdoSignalingMessage
    {
        /// <summary>> 
        /// Message identification method. Indentifies Stream0AttributeUpdateAccept messages.
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream0AttributeUpdateAccept));
        }
        /// <summary>
        /// Message creator method
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return (new EvdoStream0AttributeUpdateAccept(identity, data));
        }
        /// <summary>
        /// Protected constructor to initialize the memory variables
        /// </summary>
        protected EvdoStream0AttributeUpdateAccept(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }
        #region Public Properties

        /// <summary>
        /// Hard Handoff,SoftSlope ,etc.For Transaction ID field see 3GPP2 C.S0032 v2 section 3.7.5.4.2.3 AttributeUpdateAccept.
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
                return Layer3Protocol.EvdoStream0;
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
