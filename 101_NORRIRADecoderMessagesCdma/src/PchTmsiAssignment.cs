namespace NORRIRA.Decoder.Messages.Cdma {
    using NORRIRA.DataModel;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;

    /// <summary>TMSI Assignment</summary>
    [Serializable]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(25363)))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(((byte)(19)), typeof(Layer3PchMessage))]
    [System.ComponentModel.DisplayNameAttribute("TMSI Assignment")]
    public class PchTmsiAssignment : Layer3PchMessage {
        
        #region Members
                /// <summary>Property backing field for: TMSI_ZONE_ARRAY.</summary>
        private ReadOnlyCollection<byte> m_tMSI_ZONE_ARRAY;

         /// <summary>See the CDMA Over-The-Air Decoder chapter in the NORRIRA Investigation User Manual.</summary>
        private IeConditionalCdmaLayer2PagingHeader m_layer2Block;
        
        /// <summary>PARAMETER_DESCRIPTION</summary>
        private byte m_rESERVED;
        
        /// <summary>PARAMETER_DESCRIPTION</summary>
        private byte m_tMSI_ZONE_LEN;        
        
        /// <summary>PARAMETER_DESCRIPTION</summary>
        private uint m_tMSI_CODE;
        
        /// <summary>PARAMETER_DESCRIPTION</summary>
        private uint m_tMSI_EXP_TIME;

        /// <summary>See the CDMA Over-The-Air Decoder chapter in the NORRIRA Investigation User Manual.</summary>
        private IeConditionalCrc30Bits m_cRC;
        #endregion
        
        #region IEMessage Protected Methods
        
        /// <summary>Identify the message.</summary>
        /// <param name="manager">Hierarchy manager for the identification hierarchy.</param>
        /// <param name="cursor">Cursor positioned at the start of the message.</param>
        /// <param name="data">The data frame being decoded from.</param>
        /// <param name="context">The context of the identification.</param>
        /// <returns>The message instance.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {

            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PchTmsiAssignment));
        }
        
        /// <summary>Create a message for the given identity.</summary>
        /// <param name="identity">The identity of the message.</param>
        /// <param name="data">The data frame where the message was heard.</param>
        /// <returns>The message instance.</returns>
        protected static Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) {
            return new PchTmsiAssignment(identity, data);
        }
        #endregion
        
        #region IEMessage Protected Constructors
        
        /// <summary>Standard constructor.</summary>
        /// <param name="identity">Identity of the message.</param>
        /// <param name="data">The data frame where the message was heard.</param>
        protected PchTmsiAssignment(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data) {
        }
        #endregion
        
        #region Properties
        
        /// <summary>See the CDMA Over-The-Air Decoder chapter in the NORRIRA Investigation User Manual.</summary>
        public IeConditionalCdmaLayer2PagingHeader layer2Block {
            get {
                return this.m_layer2Block;
            }
            internal set {
                this.m_layer2Block = value;
            }
        }
        /// <summary>PARAMETER_DESCRIPTION</summary>
        public byte RESERVED {
            get {
                return this.m_rESERVED;
            }
            internal set {
                this.m_rESERVED = value;
            }
        }
        
        /// <summary>PARAMETER_DESCRIPTION</summary>
        public byte TMSI_ZONE_LEN {
            get {
                return this.m_tMSI_ZONE_LEN;
            }
            internal set {
                this.m_tMSI_ZONE_LEN = value;
            }
        }
        
        /// <summary>PARAMETER_DESCRIPTION</summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> TMSI_ZONE_ARRAY {
            get {
                if ((this.m_tMSI_ZONE_ARRAY == null)) {
                    this.m_tMSI_ZONE_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                }
                return this.m_tMSI_ZONE_ARRAY;
            }
            internal set {
                this.m_tMSI_ZONE_ARRAY = value;
            }
        }

        /// <summary>PARAMETER_DESCRIPTION</summary>
        public uint TMSI_CODE {
            get {
                return this.m_tMSI_CODE;
            }
            internal set {
                this.m_tMSI_CODE = value;
            }
        }
        
        /// <summary>PARAMETER_DESCRIPTION</summary>
        public uint TMSI_EXP_TIME {
            get {
                return this.m_tMSI_EXP_TIME;
            }
            internal set {
                this.m_tMSI_EXP_TIME = value;
            }
        }

        /// <summary>See the CDMA Over-The-Air Decoder chapter in the NORRIRA Investigation User Manual.</summary>
        public IeConditionalCrc30Bits CRC {
            get {
                return this.m_cRC;
            }
            internal set {
                this.m_cRC = value;
            }
        }
        #endregion
        
        #region Methods
        
        /// <summary>Decode the bit-packed information element.</summary>
        /// <param name="frame">Frame being decoded from.</param>
        /// <param name="cursor">Position within the frame being decoded.</param>
        /// <param name="context">Global decoder context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            cursor.PushBitLimit(NORRIRA.Decoder.Messages.Cdma.CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
            try {
                IeConditionalCdmaLayer2PagingHeader localLayer2Block = new IeConditionalCdmaLayer2PagingHeader();
                localLayer2Block.Decode(frame, cursor, context);
                this.layer2Block = localLayer2Block;
                this.RESERVED = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
                this.TMSI_ZONE_LEN = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                System.Collections.Generic.List<byte> localTMSI_ZONE_ARRAY = new System.Collections.Generic.List<byte>((((ulong)(this.TMSI_ZONE_LEN)) > 16 ? 16 : this.TMSI_ZONE_LEN));
                for (int i = 0; ((i < 16) 
                            && (i < this.TMSI_ZONE_LEN)); i++) {
                    localTMSI_ZONE_ARRAY.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                this.TMSI_ZONE_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(localTMSI_ZONE_ARRAY);
                this.TMSI_CODE = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                this.TMSI_EXP_TIME = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
            }
            finally {
                cursor.PopBitLimit();
            }
            IeConditionalCrc30Bits localCrc = new IeConditionalCrc30Bits();
            localCrc.Decode(frame, cursor, context);
            this.CRC = localCrc;
        }
        #endregion
    }
}
