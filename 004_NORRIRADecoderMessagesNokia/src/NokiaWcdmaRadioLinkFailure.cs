/*
 * Decodes a WCDMA radio link failure report that sits under a NokiaLegacyTraceMessage. After the
 * base class decodes its part, a single IeDummyIE is decoded from the same cursor and exposed as
 * T313Expired. CreateMessage and IdentifyMessage each yield an instance of this type.
 */
namespace NORRIRA.Decoder.Messages.Nokia
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    [ParentMessage(0xA0002, typeof(NokiaLegacyTraceMessage)), GeneratedCode("EMPSL", "2.0 (C#.NET)"), Message(MessageIdentity.NokiaWcdmaRadioLinkFailure), Serializable, DisplayName("WCDMA Radio Link Failure")]
    public class NokiaWcdmaRadioLinkFailure : NokiaLegacyTraceMessage
    {
        /// <summary>
        /// Holds the one element decoded after the base data; it stays null until DecodeMessage
        /// runs.
        /// </summary>
        private IeDummyIE m_t313Expired;

        protected NokiaWcdmaRadioLinkFailure(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaWcdmaRadioLinkFailure(identity, data);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Base decoding must run first so that the cursor sits past the legacy trace data when
            // the element is read.
            base.DecodeMessage(frame, cursor, context);
            IeDummyIE ie = new IeDummyIE();
            ie.Decode(frame, cursor, context);
            this.T313Expired = ie;
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaRadioLinkFailure));
        }

        public IeDummyIE T313Expired
        {
            get
            {
                return this.m_t313Expired;
            }
            internal set
            {
                this.m_t313Expired = value;
            }
        }
    }
}
