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
    [MessageAttribute(MessageIdentity.Rtcp)]
    [ParentMessage(22, typeof(UdpMessage))]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("RTCP Message")]
#line default
    public class RtcpMessage : UdpMessage
    {
        private IeRTCPHeader m_RTCPHeader = default(IeRTCPHeader);
#line hidden

#line default
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RtcpMessage));
        }

        protected static new Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new RtcpMessage(identity, data);
        }

        protected RtcpMessage(MessageIdentity identity, DataModel.Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// This is the header of all RTCP packets.
        /// </summary>
        public IeRTCPHeader RTCPHeader
        {
            get
            {
                return m_RTCPHeader;
            }
            internal set
            {
                m_RTCPHeader = value;
            }
        }

        /// <summary>
        /// Returns the message type category to which this message belongs.
        /// </summary>
        public override IPSnifferMessageType MessageType
        {
            get
            {
                return IPSnifferMessageType.Rtcp;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
                base.DecodeMessage(frame, cursor, context);
                {
                    var header0 = new IeRTCPHeader();
                    header0.Decode(frame, cursor, context);
                    this.RTCPHeader = header0;
                };
        }
    }
}
