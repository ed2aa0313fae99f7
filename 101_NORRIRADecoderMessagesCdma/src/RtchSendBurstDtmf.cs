/*
 * Decodes a Send Burst DTMF message from the reverse traffic channel: a layer-2 header, a digit
 * count, two 3-bit on/off lengths, one 4-bit value per digit, an optional revision-dependent block
 * and a trailing CRC. Everything before the CRC is read under one bit limit that is pushed after
 * the parent fields and popped in finally. The optional block is decoded only when the decoder
 * context reports protocol revision 7 or higher. Inside it, TagRevA reads a 1-bit flag that
 * controls whether the nested TagINCL_CON_REF_INCL reads a CON_REF byte. All results are stored in
 * properties that only this assembly can set.
 */
namespace NORRIRA.Decoder.Messages.Cdma {
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using System.ComponentModel;
    using NORRIRA.IdentityRepository;
    
    
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute(MessageIdentity.Layer3Rtch24839), ParentMessageAttribute(7, typeof(Layer3RtchMessage)), DisplayName("Send Burst DTMF")]
    public class RtchSendBurstDtmf : Layer3RtchMessage {
        
        private IeConditionalCdmaLayer2RtchHeader m_layer2Block;
        
        private byte m_nUM_DIGITS;
        
        private byte m_dTMF_ON_LENGTH;
        
        private byte m_dTMF_OFF_LENGTH;
        
        private ReadOnlyCollection<byte> m_dTMF_DIGITS_ARRAY;
        
        private TagRevA m_optionalRevA;
        
        private IeConditionalCrc16Bits m_cRC;
        
        /// <summary>
        /// No bits are inspected here: the instance is built from the frame through the shared
        /// factory for this type.
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RtchSendBurstDtmf));
        }
        
        public IeConditionalCdmaLayer2RtchHeader layer2Block {
            get {
                return this.m_layer2Block;
            }
            internal set {
                this.m_layer2Block = value;
            }
        }
        
        public byte NUM_DIGITS {
            get {
                return this.m_nUM_DIGITS;
            }
            internal set {
                this.m_nUM_DIGITS = value;
            }
        }
        
        public byte DTMF_ON_LENGTH {
            get {
                return this.m_dTMF_ON_LENGTH;
            }
            internal set {
                this.m_dTMF_ON_LENGTH = value;
            }
        }
        
        public byte DTMF_OFF_LENGTH {
            get {
                return this.m_dTMF_OFF_LENGTH;
            }
            internal set {
                this.m_dTMF_OFF_LENGTH = value;
            }
        }
        
        /// <summary>
        /// Created lazily as an empty collection, so readers get an empty list rather than null
        /// before decoding or when no digits were sent.
        /// </summary>
        public ReadOnlyCollection<byte> DTMF_DIGITS_ARRAY {
            get {
                if ((this.m_dTMF_DIGITS_ARRAY == null)) {
                    this.m_dTMF_DIGITS_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_dTMF_DIGITS_ARRAY;
            }
            internal set {
                this.m_dTMF_DIGITS_ARRAY = value;
            }
        }
        
        /// <summary>
        /// Null unless the protocol revision check in DecodeMessage passes.
        /// </summary>
        public TagRevA OptionalRevA {
            get {
                return this.m_optionalRevA;
            }
            internal set {
                this.m_optionalRevA = value;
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
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
            return new RtchSendBurstDtmf(identity, data);
        }
        
        protected RtchSendBurstDtmf(MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            // The bound comes from CdmaUtility.CompensateForCdmaLayer2 with 16 and the bits left
            // after the parent fields, so every field up to the optional block is read within it.
            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
            try {
                IeConditionalCdmaLayer2RtchHeader layer2Block = new IeConditionalCdmaLayer2RtchHeader();
                layer2Block.Decode(frame, cursor, context);
                this.layer2Block = layer2Block;
                // A full byte holds the digit count, and the two 3-bit reads after it are narrowed
                // to byte, so each length ranges from 0 to 7.
                this.NUM_DIGITS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.DTMF_ON_LENGTH = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                this.DTMF_OFF_LENGTH = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                // Used only as the list's starting capacity; a byte count is at most 255.
                int length = ((this.NUM_DIGITS > 256) ? 256 : this.NUM_DIGITS);
                List<byte> dtmfDigitsList = new List<byte>(length);
                int digitCounter = 0;
                // Reads one 4-bit value per digit and breaks once NUM_DIGITS entries are taken.
                // For example, NUM_DIGITS = 3 consumes 12 bits and yields three values from 0 to
                // 15; NUM_DIGITS = 0 breaks at once and reads nothing.
                for (
                ; (digitCounter < 256); 
                ) {
                    if ((digitCounter < this.NUM_DIGITS)) {
                        dtmfDigitsList.Add(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4))));
                    }
                    else {
                        break;
                    }
                    digitCounter ++;
                }
                this.DTMF_DIGITS_ARRAY = new ReadOnlyCollection<byte>(dtmfDigitsList);
                // If no revision is on record, the default of 6 fails the test, so the RevA block
                // is skipped and OptionalRevA stays null; with a recorded 7 or above it is decoded
                // from the next bits.
                if ((context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)) {
                    TagRevA revAOptional = new TagRevA();
                    revAOptional.Decode(frame, cursor, context);
                    this.OptionalRevA = revAOptional;
                }
            }
            finally {
                // Runs even when a field decode throws, so the limit pushed above is always
                // removed.
                cursor.PopBitLimit();
            }
            // Decoded outside the limited region, after all other fields; it is not reached if an
            // earlier read throws.
            IeConditionalCrc16Bits cRC = new IeConditionalCrc16Bits();
            cRC.Decode(frame, cursor, context);
            this.CRC = cRC;
        }
        
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRevA {
            
            private byte m_cON_REF_INCL;
            
            private TagINCL_CON_REF_INCL m_optionalINCL_CON_REF_INCL;
            
            public byte CON_REF_INCL {
                get {
                    return this.m_cON_REF_INCL;
                }
                internal set {
                    this.m_cON_REF_INCL = value;
                }
            }
            
            public TagINCL_CON_REF_INCL OptionalINCL_CON_REF_INCL {
                get {
                    return this.m_optionalINCL_CON_REF_INCL;
                }
                internal set {
                    this.m_optionalINCL_CON_REF_INCL = value;
                }
            }
            
            /// <summary>
            /// Reads a 1-bit flag and decodes the nested part only when that flag is 1. Any other
            /// value leaves OptionalINCL_CON_REF_INCL null and consumes just that single bit.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                this.CON_REF_INCL = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if ((this.CON_REF_INCL == 1)) {
                    TagINCL_CON_REF_INCL inclRefIncalValue = new TagINCL_CON_REF_INCL();
                    inclRefIncalValue.Decode(frame, cursor, context);
                    this.OptionalINCL_CON_REF_INCL = inclRefIncalValue;
                }
            }
            
            public TagRevA() {
            }
            
            [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_CON_REF_INCL {
                
                private byte m_cON_REF;
                
                public byte CON_REF {
                    get {
                        return this.m_cON_REF;
                    }
                    internal set {
                        this.m_cON_REF = value;
                    }
                }
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    this.CON_REF = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
                
                public TagINCL_CON_REF_INCL() {
                }
            }
        }
    }
}
