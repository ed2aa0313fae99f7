using System;
using System.ComponentModel;
using System.Security;
using System.Reflection;

using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Messages.L3Eps {
    /// <summary>
    /// DCCH uplink message for EPS RRC
    /// </summary>
    [Serializable()]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(IdentityRepository.MessageIdentity.UplinkDcchRrcConnectionReconfigurationComplete)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(2, typeof(EpsRrcDcchUplinkMessage))]
    [DisplayName("RRC Connection Reconfiguration Complete (UL-DCCH)")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class EpsRrcConnectionReconfigurationComplete : EpsRrcDcchUplinkMessage
    {
        private IeRRC_TransactionIdentifier _rrc_TransactionIdentifier;
        
        private System.Byte _choice;
        
        private IeRRCConnectionReconfigurationComplete_r8_IEs _rrcConnectionReconfigurationComplete_r8;
        
        private TagcriticalExtensionsFuture _criticalExtensionsFuture;
        
        /// <summary>
        /// Hierarchical identification of a message instance starting from the root parent
        /// </summary>
        /// <param name="manager">Hierarchy manager which manages cut and uncut messages</param>
        /// <param name="cursor">Pointer specifying the position in data</param>
        /// <param name="data">Data</param>
        /// <param name="context">Message context</param>
        protected new static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsRrcConnectionReconfigurationComplete));
        }
        
        protected new static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new EpsRrcConnectionReconfigurationComplete(identity, data);
        }
        
        protected EpsRrcConnectionReconfigurationComplete(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        /// <summary>
        /// rrc_TransactionIdentifier
        /// </summary>
        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier
        {
            get
            {
                return this._rrc_TransactionIdentifier;
            }
            internal set
            {
                this._rrc_TransactionIdentifier = value;
            }
        }
        
        /// <summary>
        /// _choice
        /// </summary>
        public System.Byte _choice_2
        {
            get
            {
                return this._choice;
            }
            internal set
            {
                this._choice = value;
            }
        }
        
        /// <summary>
        /// rrcConnectionReconfigurationComplete_r8
        /// </summary>
        public IeRRCConnectionReconfigurationComplete_r8_IEs OptionalrrcConnectionReconfigurationComplete_r8
        {
            get
            {
                return this._rrcConnectionReconfigurationComplete_r8;
            }
            internal set
            {
                this._rrcConnectionReconfigurationComplete_r8 = value;
            }
        }
        
        /// <summary>
        /// criticalExtensionsFuture
        /// </summary>
        public EpsRrcConnectionReconfigurationComplete.TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture
        {
            get
            {
                return this._criticalExtensionsFuture;
            }
            internal set
            {
                this._criticalExtensionsFuture = value;
            }
        }
        
        /// <summary>
        /// Runs decoding operations for the message elements
        /// </summary>
        /// <param name="frame">Data from which the message is decoded</param>
        /// <param name="cursor">Cursor to specify the position in the input data from where the message is decoded.</param>
        /// <param name="context">Decoder context</param>
        protected override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeRRC_TransactionIdentifier transactionIdentifier = new IeRRC_TransactionIdentifier();
            transactionIdentifier.Decode(frame, cursor, context);
            this.rrc_TransactionIdentifier = transactionIdentifier;
            this._choice_2 = ((System.Byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            switch (this._choice_2)
            {
                case 0:
                {
                    IeRRCConnectionReconfigurationComplete_r8_IEs value = new IeRRCConnectionReconfigurationComplete_r8_IEs();
                    value.Decode(frame, cursor, context);
                    this.OptionalrrcConnectionReconfigurationComplete_r8 = value;
                    break;
                }
                
                case 1:
                {
                    TagcriticalExtensionsFuture value = new TagcriticalExtensionsFuture();
                    value.Decode(frame, cursor, context);
                    this.OptionalcriticalExtensionsFuture = value;
                    break;
                }
            }
        }
        
        /// <summary>
        /// criticalExtensionsFuture - Sequence
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagcriticalExtensionsFuture
        {
            
            /// <summary>
            /// Decodes the criticalExtensionsFuture sequence
            /// </summary>
            /// <param name="frame">Data from which the message is decoded</param>
            /// <param name="cursor">Position in the data from which decoding should be started</param>
            /// <param name="context">Context for decoding</param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }
        }
    }
}
