/*
 * Decodes an uplink RRC CCCH Layer 3 message. Identification decodes the header at the cursor,
 * derives a message type from it, and asks the framework for a matching registered child message,
 * falling back to a plain instance of this class. Decoding an instance reads the base fields
 * first, then the same header, and keeps it in Layer3Header.
 */
namespace NORRIRA.Decoder.Messages.L3 {
    #pragma warning disable
    
    using NORRIRA.Decoder;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Core;
    using NORRIRA.Decoder.Framework;
    using System;
    using System.Reflection;
    using System.Text;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    #pragma warning restore
    
    [MessagePath("Layer 3 Messages;RRC;CCCH-UL")]
    [Serializable()]
    [System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
    [Message(MessageIdentity.wcdmarrccd1000043)]
    [ParentMessage((int) (0), typeof(Layer3Message))]
    public class WcdmaRrcCcchUplinkMessage :  Layer3Message
    {

        #region Public Properties
        
        /// <summary>
        /// Fixed at RRC for every instance, whatever the decoded content.
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get {
                return (Layer3Protocol.Rrc);
            }
        }
        
        public IeL3WcdmaRrcCcchUl Layer3Header {get; private set;}
        
        #endregion
        
        #region Protected Methods
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Runs first so the header is read from wherever the base decode leaves the cursor.
            base.DecodeMessage(frame, cursor, context);
            IeL3WcdmaRrcCcchUl _header = new IeL3WcdmaRrcCcchUl();
            _header.Decode(frame, cursor, context);
            this.Layer3Header = _header;
        }
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            NORRIRA.DataModel.DataFrame dataFrame = ((NORRIRA.DataModel.DataFrame)(frame));
            // Reached after the cast, so a null cursor throws here before any header bytes are
            // read.
            if ((cursor == null)) {
                throw new System.ArgumentNullException("cursor");
            }
            IeL3WcdmaRrcCcchUl header = new IeL3WcdmaRrcCcchUl();
            // Uses a fresh DecoderContext, separate from the context passed in and from any later
            // full decode.
            header.Decode(dataFrame, cursor, new DecoderContext());
            // The lookup is keyed by the value from BuildMessageType; it yields null when no child
            // message matches.
            NORRIRA.DataModel.Message decodedMessageOrNull = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(WcdmaRrcCcchUplinkMessage), context, BuildMessageType(header));
            // On no match, a plain WcdmaRrcCcchUplinkMessage is created for the frame, so
            // identification still returns a message.
            return ((decodedMessageOrNull ?? DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(WcdmaRrcCcchUplinkMessage))));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame  frame)
        {
            return new WcdmaRrcCcchUplinkMessage(identity, frame);
        }
        
        #endregion
        
        #region Protected Constructors
        
        protected WcdmaRrcCcchUplinkMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame  frame) : 
                base(identity, frame)
        {
        }
        
        #endregion
        
        #region Private Methods
        
        private static System.Int32 BuildMessageType(IeL3WcdmaRrcCcchUl header)
        {
            // A non-null extended message type takes precedence; otherwise the basic MessageType
            // is used.
            return ((Int32)(header.OptionalExtendedMessageType != null? header.OptionalExtendedMessageType:header.MessageType));
        }
        
        #endregion
    }
}
