using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Messages.Data
{
#line hidden
    [MessageAttribute(MessageIdentity.PPP_CC)]
    [ParentMessage(33021, typeof(EthernetMessage))]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("PPP CC Message")]
#line default
    public class PppCcMessage : EthernetMessage
    {
        private IePPP_CCHeader m_PPP_CCHeader = default(IePPP_CCHeader);
#line hidden

#line default
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            // Default Message Content Signature Implementation
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PppCcMessage));
        }

        protected static new Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new PppCcMessage(identity, data);
        }

        protected PppCcMessage(MessageIdentity identity, DataModel.Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        ///The PPP CC message contains the following value in the PPP_CC data field:
        ///
        /// F= 1    195(dec.)    -> LCP configuration is recognized
        /// F= 1    211(dec.)    -> Compression Control Protocol
        /// F= 1    253(dec.)    -> Compression Control Protocol
        /// Value 211 can be found if a compression scheme proposed by the phone is rejected by the responding system (IP-Stack).
        /// Value 253 can be found if a compression scheme proposed by the phone is accepted by the responding system (IP-Stack).
        /// </summary>
        public IePPP_CCHeader PPP_CCHeader
        {
            get
            {
                return m_PPP_CCHeader;
            }
            internal set
            {
                m_PPP_CCHeader = value;
            }
        }

        /// <summary>
        /// Returns the message type category to which this message belongs.
        /// </summary>
        public override IPSnifferMessageType MessageType
        {
            get
            {
                return IPSnifferMessageType.PppCompressionControl;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
                base.DecodeMessage(frame, cursor, context);
                {
                    var header0 = new IePPP_CCHeader();
                    header0.Decode(frame, cursor, context);
                    this.PPP_CCHeader = header0;
                };
        }
    }
}
