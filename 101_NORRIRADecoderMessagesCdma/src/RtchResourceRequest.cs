/*
 * Decodes a Resource Request message from the reverse traffic channel. The framework identifies it
 * as a child of Layer3RtchMessage and builds it through CreateMessage. DecodeMessage then reads
 * the parent fields, decodes a layer-2 header inside a temporary bit limit, and reads a CRC field
 * after that limit is removed. Both decoded parts are exposed as properties that only this
 * assembly can set.
 */
namespace NORRIRA.Decoder.Messages.Cdma {
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using System;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using System.ComponentModel;
    using NORRIRA.IdentityRepository;


    [MessageAttribute(MessageIdentity.Layer3Rtch24855), ParentMessageAttribute(23, typeof(Layer3RtchMessage)), Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("Resource Request")]
    public class RtchResourceRequest : Layer3RtchMessage {
        
        private IeConditionalCdmaLayer2RtchHeader m_layer2Block;
        
        private IeConditionalCrc16Bits m_cRC;
        
        /// <summary>
        /// No bits are inspected here: the instance is built from the frame through the shared
        /// factory for this type, and the cursor is left untouched.
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RtchResourceRequest));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
            return new RtchResourceRequest(identity, data);
        }
        
        protected RtchResourceRequest(MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }
        
        public IeConditionalCdmaLayer2RtchHeader layer2Block {
            get {
                return this.m_layer2Block;
            }
            internal set {
                this.m_layer2Block = value;
            }
        }
        
        public IeConditionalCrc16Bits CRC {
            get {
                return this.m_cRC;
            }
            internal set {
                this.m_cRC = value;
            }
        }
        
        /// <summary>
        /// The parent fields must be consumed first because the bit limit below is computed from
        /// the bits left at that point.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            // The header decode is capped at the bound CdmaUtility.CompensateForCdmaLayer2 returns
            // for 16 and the remaining bits, so it cannot run past that bound.
            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
            try {
                IeConditionalCdmaLayer2RtchHeader layer2Block = new IeConditionalCdmaLayer2RtchHeader();
                layer2Block.Decode(frame, cursor, context);
                this.layer2Block = layer2Block;
            }
            finally {
                // Popping in finally restores the previous limit even when the header decode
                // throws, which keeps pushes and pops paired for the caller.
                cursor.PopBitLimit();
            }
            // The CRC is read only after the pop, so it comes from bits outside the limited
            // region; if the header decode throws, CRC stays null.
            IeConditionalCrc16Bits cRC = new IeConditionalCrc16Bits();
            cRC.Decode(frame, cursor, context);
            this.CRC = cRC;
        }
    }
}
