namespace NORRIRA.Decoder.Messages.Cdma {
    
    
    /// <summary>Global Service Redirection</summary>
    [System.Serializable()]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(25362)))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(((byte)(18)), typeof(Layer3PchMessage))]
    [System.ComponentModel.DisplayNameAttribute("Global Service Redirection")]
    public class PchGlobalServiceRedirection : Layer3PchMessage {
        
        #region Members
        
        /// <summary>PARAMETER_DESCRIPTION</summary>
        private ushort m_pILOT_PN;
        
        /// <summary>PARAMETER_DESCRIPTION</summary>
        private byte m_cONFIG_MSG_SEQ;
        
        /// <summary>PARAMETER_DESCRIPTION</summary>
        private ushort m_rEDIRECT_ACCOLC;
        
        /// <summary>PARAMETER_DESCRIPTION</summary>
        private byte m_rETURN_IF_FAIL;
        
        /// <summary>PARAMETER_DESCRIPTION</summary>
        private byte m_dELETE_TMSI;
        
        /// <summary>PARAMETER_DESCRIPTION</summary>
        private byte m_eXCL_P_REV_MS;

        /// <summary>PARAMETER_DESCRIPTION</summary>
        private IeRedirectionSystemSpecific m_redirectionSystemSpecific;

        /// <summary>PARAMETER_DESCRIPTION</summary>
        private IeConditionalCrc30Bits m_cRC;
        
        #endregion
        
        #region IEMessage Protected Methods
        
        /// <summary>Identify the message.</summary>
        /// <param name="manager">Hierarchy manager for the identification hierarchy.</param>
        /// <param name="cursor">Cursor positioned at the start of the message.</param>
        /// <param name="data">The data frame being decoded from.</param>
        /// <param name="context">The context of the identification.</param>
        /// <returns>The message instance.</returns>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PchGlobalServiceRedirection));
        }
        
        /// <summary>Create a message for the given identity.</summary>
        /// <param name="identity">The identity of the message.</param>
        /// <param name="data">The data frame where the message was heard.</param>
        /// <returns>The message instance.</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
            return new PchGlobalServiceRedirection(identity, data);
        }
        #endregion
        
        #region IEMessage Protected Constructors

        /// <summary>Standard constructor.</summary>
        /// <param name="identity">Identity of the message.</param>
        /// <param name="data">The data frame where the message was heard.</param>
        protected PchGlobalServiceRedirection(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
                : base(identity, data) {
        }
        #endregion
        
        #region Properties

        /// <summary>PARAMETER_DESCRIPTION</summary>
        public ushort PILOT_PN {
            get {
                return this.m_pILOT_PN;
            }
            internal set {
                this.m_pILOT_PN = value;
            }
        }
        
        /// <summary>PARAMETER_DESCRIPTION</summary>
        public byte CONFIG_MSG_SEQ {
            get {
                return this.m_cONFIG_MSG_SEQ;
            }
            internal set {
                this.m_cONFIG_MSG_SEQ = value;
            }
        }
        
        /// <summary>PARAMETER_DESCRIPTION</summary>
        public ushort REDIRECT_ACCOLC {
            get {
                return this.m_rEDIRECT_ACCOLC;
            }
            internal set {
                this.m_rEDIRECT_ACCOLC = value;
            }
        }

        /// <summary>PARAMETER_DESCRIPTION</summary>
        public byte RETURN_IF_FAIL {
            get {
                return this.m_rETURN_IF_FAIL;
            }
            internal set {
                this.m_rETURN_IF_FAIL = value;
            }
        }
        
        /// <summary>PARAMETER_DESCRIPTION</summary>
        public byte DELETE_TMSI {
            get {
                return this.m_dELETE_TMSI;
            }
            internal set {
                this.m_dELETE_TMSI = value;
            }
        }
        
        /// <summary>PARAMETER_DESCRIPTION</summary>
        public byte EXCL_P_REV_MS {
            get {
                return this.m_eXCL_P_REV_MS;
            }
            internal set {
                this.m_eXCL_P_REV_MS = value;
            }
        }

        /// <summary>See the CDMA Over-The-Air Decoder chapter in the NORRIRA Investigation User Manual.</summary>
        public IeRedirectionSystemSpecific RedirectionSystemSpecific {
            get {
                return this.m_redirectionSystemSpecific;
            }
            internal set {
                this.m_redirectionSystemSpecific = value;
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
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
            try {
                this.PILOT_PN = ((ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9)));
                this.CONFIG_MSG_SEQ = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
                this.REDIRECT_ACCOLC = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.RETURN_IF_FAIL = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.DELETE_TMSI = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.EXCL_P_REV_MS = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                IeRedirectionSystemSpecific localRedirectionSystemSpecific = new IeRedirectionSystemSpecific();
                localRedirectionSystemSpecific.Decode(frame, cursor, context, 1);
                this.RedirectionSystemSpecific = localRedirectionSystemSpecific;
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
