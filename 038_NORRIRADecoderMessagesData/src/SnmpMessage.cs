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
    [MessageAttribute(MessageIdentity.Snmp)]
    [ParentMessage(33100, typeof(EthernetMessage))]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("SNMP Message")]
#line default
    public class SnmpMessage : EthernetMessage
    {
        private IeIPHeader m_IPHeader = default(IeIPHeader);
#line hidden

#line default
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            // Default Message Content Signature Implementation
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(SnmpMessage));
        }

        protected static new Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new SnmpMessage(identity, data);
        }

        protected SnmpMessage(MessageIdentity identity, DataModel.Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        ///Classic IPHeader
        /// </summary>
        public IeIPHeader IPHeader
        {
            get
            {
                return m_IPHeader;
            }
            internal set
            {
                m_IPHeader = value;
            }
        }

        /// <summary>
        /// Returns the message type category to which this message belongs.
        /// </summary>
        public override IPSnifferMessageType MessageType
        {
            get
            {
                return IPSnifferMessageType.Snmp;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
                base.DecodeMessage(frame, cursor, context);
                {
                    var header0 = new IeIPHeader();
                    header0.Decode(frame, cursor, context);
                    this.IPHeader = header0;
                };
        }
    }
}
