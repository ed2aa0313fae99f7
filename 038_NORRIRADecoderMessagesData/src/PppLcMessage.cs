using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Messages.Data
{
#line hidden
    [MessageAttribute(MessageIdentity.PPP_LC)]
    [ParentMessage(49185, typeof(EthernetMessage))]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("PPP LC Message")]
#line default
    public class PppLcMessage : EthernetMessage
    {
        private IePPP_LCHeader m_PPP_LCHeader = default(IePPP_LCHeader);
#line hidden

#line default
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            // Default Message Content Signature Implementation
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PppLcMessage));
        }

        protected static new Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new PppLcMessage(identity, data);
        }

        protected PppLcMessage(MessageIdentity identity, DataModel.Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        ///The PPP LC message contains a single value in the PPP_LC data field either LCP configuration has been recognized, if the phone sends this message or a termination of the PPP LCP configuration process is recognized if the recipient of the LCP configuration send this value.
        ///Standard values of this data field are : 
        ///
        ///
        ///F= 1    195(dec.)    -> Termination
        /// </summary>
        public IePPP_LCHeader PPP_LCHeader
        {
            get
            {
                return m_PPP_LCHeader;
            }
            internal set
            {
                m_PPP_LCHeader = value;
            }
        }

        /// <summary>
        /// Returns the message type category to which this message belongs.
        /// </summary>
        public override IPSnifferMessageType MessageType
        {
            get
            {
                return IPSnifferMessageType.PppLinkControl;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
                base.DecodeMessage(frame, cursor, context);
                {
                    var attribute0 = new IePPP_LCHeader();
                    attribute0.Decode(frame, cursor, context);
                    this.PPP_LCHeader = attribute0;
                };
        }
    }
}
