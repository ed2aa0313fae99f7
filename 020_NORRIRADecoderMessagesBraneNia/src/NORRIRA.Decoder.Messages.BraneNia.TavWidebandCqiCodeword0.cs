namespace NORRIRA.Decoder.Messages.BraneNia {
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Wideband CQI Codeword 0
    /// </summary>
    [Serializable()]
    [MessageAttribute(38685)]
    [ParentMessage(29, typeof(TagAndValueMessage))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayNameAttribute("Wideband CQI Codeword 0")]
    public class TavWidebandCqiCodeword0 : TagAndValueMessage {
        private IeWidebandCqiCodeword m_optionalCqi;

        /// <summary>
        /// INTERNAL USE ONLY
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TavWidebandCqiCodeword0));
        }

        /// <summary>
        /// INTERNAL USE ONLY
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new TavWidebandCqiCodeword0(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <c>TavWidebandCqiCodeword0</c> class.
        /// </summary>
        protected TavWidebandCqiCodeword0(MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }

        /// <summary>
        /// Value part of the Tag and Value
        /// </summary>
        public IeWidebandCqiCodeword OptionalCqi {
            get {
                return this.m_optionalCqi;
            }
            internal set {
                this.m_optionalCqi = value;
            }
        }

        /// <summary>
        /// INTERNAL USE ONLY
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            if (((this.TestPointType == 0) 
                        && ((this.TestPointLength <= 4) 
                        && (this.TestPointLength > 1)))) {
                IeWidebandCqiCodeword valueObj = new IeWidebandCqiCodeword();
                valueObj.Decode(frame, cursor, context, this.TestPointLength);
                this.OptionalCqi = valueObj;
            }
        }
    }
}
