/*
 * Decodes a CDMA Security Mode Command message into typed properties, following the same
 * create-then-decode pattern as the other Layer3PchMessage subclasses. IdentifyMessage and
 * CreateMessage both lead to the protected constructor, and DecodeMessage then reads the fields in
 * order from one shared cursor. The encryption mode field decides whether an optional key-size
 * part is read, and that part is parsed by the nested TagINCL_ENC_KEY_SIZE class.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma {
    /// <summary>
    /// Message whose key-size part appears only for one encryption mode value, so
    /// OptionalINCL_ENC_KEY_SIZE can be null after decoding.
    /// </summary>
    [Serializable]
    [System.ComponentModel.DisplayName("Security Mode Command")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.Cdma_PCH_SECURITYMODECOMMAND)]
    [ParentMessageAttribute(34, typeof(Layer3PchMessage))]
    public class PchSecurityModeCommand : Layer3PchMessage {
        /// <summary>
        /// Hands the manager, the frame and this concrete type to
        /// DecodedMessage.InternalCreateMessage and returns that result.
        /// </summary>
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
            global::NORRIRA.DataModel.Message rv = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PchSecurityModeCommand));
            
            return rv;
        }
        
        /// <summary>
        /// Factory for an undecoded instance; call DecodeMessage to fill it.
        /// </summary>
        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) {
            return new PchSecurityModeCommand(identity, data);
        }
        
        protected PchSecurityModeCommand(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : 
                base(identity, data) {
        }

        #region Public Properties
        private IeConditionalCdmaLayer2PagingHeader layer2BlockValue;
        public IeConditionalCdmaLayer2PagingHeader layer2Block
        {
            get
            {
                return this.layer2BlockValue;
            }
            internal set
            {
                this.layer2BlockValue = value;
            }
        }
        
        private global::System.Byte sigEncryptMode;
        public byte C_SIG_ENCRYPT_MODE
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this.sigEncryptMode;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal set {
                this.sigEncryptMode = value;
            }
        }
        
        /// <summary>
        /// Stays null unless DecodeMessage saw C_SIG_ENCRYPT_MODE equal to 1, so callers must check
        /// for null before reading ENC_KEY_SIZE.
        /// </summary>
        private PchSecurityModeCommand.TagINCL_ENC_KEY_SIZE optionalEncKeySize;
        public PchSecurityModeCommand.TagINCL_ENC_KEY_SIZE OptionalINCL_ENC_KEY_SIZE
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this.optionalEncKeySize;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal set {
                this.optionalEncKeySize = value;
            }
        }
        
        private IeConditionalCrc30Bits crc;
        public IeConditionalCrc30Bits CRC
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this.crc;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal set {
                this.crc = value;
            }
        }
        #endregion


        /// <summary>
        /// Optional part that holds the 3-bit key size, present only when the encryption mode is 1.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagINCL_ENC_KEY_SIZE {
            public byte ENC_KEY_SIZE
            {
                [global::System.Diagnostics.DebuggerStepThrough()]
                get
                {
                    return this.encKeySize;
                }
                [global::System.Diagnostics.DebuggerStepThrough()]
                internal set
                {
                    this.encKeySize = value;
                }
            }
            
            private global::System.Byte encKeySize;
            /// <summary>
            /// Reads one 3-bit big-endian value from the shared cursor and moves it 3 bits forward,
            /// so the value is in the range 0 to 7.
            /// </summary>
            public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context) {
                this.ENC_KEY_SIZE = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) /* Actual Signal */;
            }
        }
        
        
        /// <summary>
        /// The base decode runs first, then the body runs under a pushed bit limit that the finally
        /// block always pops, and the CRC part is read last under the outer bound.
        /// </summary>
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            
            cursor.PushBitLimit(global::NORRIRA.Decoder.Messages.Cdma.CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
            try
            {
                IeConditionalCdmaLayer2PagingHeader struct1 = new IeConditionalCdmaLayer2PagingHeader();
                struct1.Decode(frame, cursor, context);
                this.layer2Block = struct1;
                // A 3-bit mode, so the value is 0 to 7, and it must be read before the switch that
                // depends on it.
                this.C_SIG_ENCRYPT_MODE = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) /* Actual Signal */;
                // Only mode 1 takes the branch. For example, bits 001 cause 3 more bits to be read
                // as the key size, while 000 reads nothing further before the limit is popped.
                switch (this.C_SIG_ENCRYPT_MODE)
                {
                    case 1:
                        {
                            PchSecurityModeCommand.TagINCL_ENC_KEY_SIZE struct2 = new PchSecurityModeCommand.TagINCL_ENC_KEY_SIZE();
                            struct2.Decode(frame, cursor, context);
                            this.OptionalINCL_ENC_KEY_SIZE = struct2;
                            break;
                        }
                }
            } finally
            {cursor.PopBitLimit();}
            // Read after PopBitLimit, so it is not held to the body cap.
            IeConditionalCrc30Bits struct4 = new IeConditionalCrc30Bits();
            struct4.Decode(frame, cursor, context);
            this.CRC = struct4;
        }
    }
}
