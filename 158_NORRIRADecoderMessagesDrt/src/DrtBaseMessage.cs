/*
 * Roots the DRT message hierarchy. IdentifyMessage turns a data frame into the most specific
 * registered subtype, or into a plain DrtBaseMessage when none matches. DecodeMessage() decodes
 * lazily, once, by calling the virtual three-argument overload that subclasses extend.
 * Identification and decoding each create their own cursor when none is supplied.
 */
namespace NORRIRA.Decoder.Messages.Drt {
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    
    
    [System.Serializable()]
    [MessagePathAttribute("Mode Reports;DRT")]
    [ParentMessageAttribute(0, typeof(DecodedMessage))]
    [MessageAttribute(((MessageIdentity)(0x7200)))]
    public class DrtBaseMessage : DecodedMessage {
        
        protected DrtBaseMessage(MessageIdentity identity, Frame frame) : 
                base(identity, frame) {
        }
        
        /// <summary>
        /// Does nothing at this level. Overrides call base first and then read their fields from
        /// the shared cursor, so each level continues at the bit where its parent stopped.
        /// </summary>
        protected internal virtual void DecodeMessage(DataFrame frame, DataModel.Cursor cursor, DecoderContext context) {
        }
        
        protected static Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, Frame frame, MessageIdentificationContext context) {
            DataFrame dataFrame = (frame as DataFrame);
            // Frames that are not a DataFrame, or are shorter than 2 bytes, are not treated as
            // DRT, and null is returned.
            if (((dataFrame == null) 
                        || (dataFrame.Length < 2))) {
                return null;
            }
            if ((cursor == null)) {
                cursor = new DataModel.Cursor<byte>(dataFrame.Length, false);
            }
            Message genericMessage = null;
            // Only the last argument differs, depending on whether the producer identity is 0x6002
            // or 0x6003. DrtMessage.DecodeMessage makes the same split to choose its header
            // layout.
            if ((((int)(frame.ProducerIdentity)) == 0x6002) 
                        || (((int)(frame.ProducerIdentity)) == 0x6003)) {
                genericMessage = InternalIdentifyMessage(
                    manager, frame, cursor, typeof(DrtBaseMessage), context, true);
            }
            else {
                genericMessage = InternalIdentifyMessage(
                    manager, frame, cursor, typeof(DrtBaseMessage), context, false);
            }
            if ((genericMessage == null)) {
                // When no child type matched, the frame still becomes a generic DrtBaseMessage
                // rather than null.
                genericMessage = InternalCreateMessage(manager, dataFrame, typeof(DrtBaseMessage));
            }
            return genericMessage;
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame frame) {
            return new DrtBaseMessage(identity, frame);
        }
        
        protected sealed override void DecodeMessage() {
            // IsDecoded is set only after decoding returns, so repeated calls do nothing, and a
            // decode that throws is attempted again on the next call.
            if ((this.IsDecoded == false)) {
                DataFrame frame = ((DataFrame)(this.Frame));
                // A new cursor over the frame's full length, independent of any cursor used during
                // identification.
                DataModel.Cursor<byte> cursor = new DataModel.Cursor<byte>(frame.Length, false);
                this.DecodeMessage(frame, cursor, this.Context);
                this.IsDecoded = true;
            }
        }
    }
}
