namespace NORRIRA.Decoder.Messages.Cdma {
    using NORRIRA.DataModel;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;

    /// <summary>Extended Channel Assignment</summary>
    [Serializable]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(25365)))]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(((byte)(21)), typeof(Layer3PchMessage))]
    [System.ComponentModel.DisplayNameAttribute("Extended Channel Assignment")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class PchExtendedChannelAssignment : Layer3PchMessage {
        
        #region Members
                /// <summary>Property backing field for: Contents.</summary>
        private ReadOnlyCollection<IeExtendedChannelAssignment_ArrayContent> m_contents;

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

            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PchExtendedChannelAssignment));
        }
        
        /// <summary>Create a message for the given identity.</summary>
        /// <param name="identity">The identity of the message.</param>
        /// <param name="data">The data frame where the message was heard.</param>
        /// <returns>The message instance.</returns>
        protected static Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) {
            return new PchExtendedChannelAssignment(identity, data);
        }
        #endregion
        
        #region IEMessage Protected Constructors
        
        /// <summary>Standard constructor.</summary>
        /// <param name="identity">Identity of the message.</param>
        /// <param name="data">The data frame where the message was heard.</param>
        protected PchExtendedChannelAssignment(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data) {
        }
        #endregion
        
        #region Properties
        
        /// <summary>PARAMETER_DESCRIPTION</summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<IeExtendedChannelAssignment_ArrayContent> Contents {
            get {
                if ((this.m_contents == null)) {
                    this.m_contents = new System.Collections.ObjectModel.ReadOnlyCollection<IeExtendedChannelAssignment_ArrayContent>(new System.Collections.Generic.List<IeExtendedChannelAssignment_ArrayContent>());
                }
                return this.m_contents;
            }
            internal set {
                this.m_contents = value;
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
                System.Collections.Generic.List<IeExtendedChannelAssignment_ArrayContent> localContents = new System.Collections.Generic.List<IeExtendedChannelAssignment_ArrayContent>(64);
                for (int i = 0; ((i < 64) 
                            && (24 <= cursor.BitsLeft)); i++) {
                    int orig = cursor.BitPosition;
                    try {
                        IeExtendedChannelAssignment_ArrayContent content = new IeExtendedChannelAssignment_ArrayContent();
                        content.Decode(frame, cursor, context, 0);
                        localContents.Add(content);
                    }
                    catch (System.InvalidOperationException) {
                        cursor.BitPosition = orig;
                        break;
                    }
                }
                this.Contents = new System.Collections.ObjectModel.ReadOnlyCollection<IeExtendedChannelAssignment_ArrayContent>(localContents);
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
