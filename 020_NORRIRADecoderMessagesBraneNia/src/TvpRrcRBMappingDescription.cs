namespace NORRIRA.Decoder.Messages.BraneNia {
    /// <summary>
    /// Contains a Radio Bearer Mapping Description.
    /// </summary>
    /// <remarks>Id: 421</remarks>
    [System.Serializable()]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.BraneNiaTvpRrcRbMappingDescriptionIdentifier)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(421, typeof(TvpMessage))]
    [System.ComponentModel.DisplayName("RB Mapping Description")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TvpRrcRBMappingDescription : TvpMessage {
        private TvpRrcRBMappingDescription.TagData m_optionalData;
        private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE m_optionalNoRbMappingDescription;
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpRrcRBMappingDescription));
        }
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
            return new NORRIRA.Decoder.Messages.BraneNia.TvpRrcRBMappingDescription(identity, data);
        }
        protected TvpRrcRBMappingDescription(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data) {
        }
        /// <summary>
        /// Gets the Optional Data.
        /// <para>"5.3.4.1"</para>
        /// </summary>
        public TvpRrcRBMappingDescription.TagData OptionalData {
            get {
                return m_optionalData;
            }
            internal set {
                m_optionalData = value;
            }
        }
        /// <summary>
        /// Gets the Optional No Rb Mapping Description.
        /// <para>"5.3.4.1", OptionalNoRbMappingDescription</para>
        /// </summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalNoRbMappingDescription {
            get {
                return m_optionalNoRbMappingDescription;
            }
            internal set {
                m_optionalNoRbMappingDescription = value;
            }
        }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            NORRIRA.Decoder.Messages.BraneNia.TvpRrcRBMappingDescription.TagData optionalData;
            NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE optionalNoRbMappingDescription;
            if (cursor.BitsLeft > 0) {
                optionalData = new NORRIRA.Decoder.Messages.BraneNia.TvpRrcRBMappingDescription.TagData();
                optionalData.Decode(frame, cursor, context);
                this.OptionalData = optionalData;
            } else {
                optionalNoRbMappingDescription = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                optionalNoRbMappingDescription.Decode(frame, cursor, context);
                this.OptionalNoRbMappingDescription = optionalNoRbMappingDescription;
            }
        }
        #region Nested Types
        /// <summary>
        /// Declares the TagData.
        /// </summary>
        /// <remarks>Size (Minimum: 0 bits, Maximum: 2147483647 bits)</remarks>
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagData {
            internal System.Collections.Generic.List<NORRIRA.Decoder.Messages.BraneNia.IeRbMappingItem> m_optionalRbMappingList;
            /// <summary>
            /// Gets the Optional Rb Mapping List.
            /// <para>"5.3.4.1", Size=0..2147483647  //No range restrictions specified in specification</para>
            /// </summary>
            /// <remarks>OptionalContinuationData</remarks>
            public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.IeRbMappingItem> OptionalRbMappingList {
                get {
                    if ((m_optionalRbMappingList == null)) {
                        return null;
                    }
                    return new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.IeRbMappingItem>(m_optionalRbMappingList);
                }
            }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                bool done = false;
                while (!done) {
                    if (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u)) {
                        if ((m_optionalRbMappingList == null)) {
                            m_optionalRbMappingList = new System.Collections.Generic.List<NORRIRA.Decoder.Messages.BraneNia.IeRbMappingItem>();
                        }
                        NORRIRA.Decoder.Messages.BraneNia.IeRbMappingItem item = new NORRIRA.Decoder.Messages.BraneNia.IeRbMappingItem();
                        item.Decode(frame, cursor, context);
                        m_optionalRbMappingList.Add(item);
                    } else {
                        done = true;
                    }
                }
            }
        }
        #endregion
    }
}
