using System;
using System.Diagnostics.CodeAnalysis;

using System.Linq;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// Message containing ICMPMessage message 
    /// <br/>
    /// <list type="table">
    /// <listheader><description>Field</description><description>Type</description><description>Scale</description><description>Units</description><description>Offset</description></listheader>
    /// <item><description>ICMPHeader</description><description>Comp:ICMPHeader</description><description>1</description><description>NA</description><description>NA</description> </item>
    /// <item><description>ShowIfMessageIsTruncated</description><description>IeShowIfMessageIsTruncated</description><description>1</description><description>NA</description><description>NA</description> </item>
    /// </list>
    /// </summary>
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.IcmpMessage)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(1, typeof(NORRIRA.Decoder.Messages.Data.IPMessage))]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    [System.ComponentModel.DisplayName("ICMP Message")]
    public class IcmpMessage : IPMessage
    {
        private IeICMPHeader m_ICMPHeader;
        private IeShowIfMessageIsTruncated m_ShowIfMessageIsTruncated;
        /// <summary>
        /// Called by the framework to identify a message from a frame of data
        /// </summary>
        /// <param name="manager">The @MessageFactory that is coordinating message identification</param>
        /// <param name="cursor">The initial cursor at the start of the message</param>
        /// <param name="data">The frame of data containing the message</param>
        /// <param name="context">Context in which to identify the message</param>
        /// <returns>The identified message, or null if the message could not be identified</returns>
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "NORRIRA.Decoder.Framework.MessageFactoryPart.InternalCreateMessage(NORRIRA.DataModel.Message,NORRIRA.DataModel.Frame,System.Type,NORRIRA.IdentityRepository.MessageIdentity)", Justification = "This is generated code USING technical names only")]
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(IcmpMessage));
        }

        /// <summary>
        /// Called by the framework to create a message object
        /// </summary>
        /// <param name="identity">Identity of the message</param>
        /// <param name="data">The frame of data containing the message</param>
        /// <returns>The message</returns>
        [SuppressMessage("Microsoft.Performance", "CA1802:UseLiteralsWhereAppropriate", Justification = "This is generated code USING technical names only")]
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new IcmpMessage(identity, data);
        }

        // To prevent direct construction of a message, the constructor is protected
        /// <summary>
        /// Initializes a new instance of the IcmpMessage class.
        /// </summary>
        protected IcmpMessage(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }        
    
        /// <summary>
        /// Type "Comp:ICMPHeader"
        /// <br/>Scale = 1, Units = "NA", Offset = 0
        /// </summary>
        public IeICMPHeader ICMPHeader
        {
            get
            {
                return m_ICMPHeader;
            }
            internal set
            {
                m_ICMPHeader = value;
            }
        }
        /// <summary>
        /// Type "IeShowIfMessageIsTruncated"
        /// <br/>Scale = 1, Units = "NA", Offset = 0
        /// </summary>
        public IeShowIfMessageIsTruncated ShowIfMessageIsTruncated
        {
            get
            {
                return m_ShowIfMessageIsTruncated;
            }
            internal set
            {
                m_ShowIfMessageIsTruncated = value;
            }
        }
        
        /// <summary>
        /// Internal number used to identify message type/direction
        /// </summary>
        public override IPSnifferMessageType MessageType
        {
            get
            {
                return IPSnifferMessageType.Icmp;
            }
        }
    
        /// Intentionally no reference time implemented for this message
    
        /// <summary>
        /// Decodes the message
        /// </summary>
        /// <param name="frame">DataFrame containing this message</param>
        /// <param name="cursor">The starting point of the message relative to the frame's buffer</param>
        /// <param name="context">Context that specifies the state of the DecoderEngine like decoding direction and Message Context Information.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            var localICMPHeader = new IeICMPHeader();
            localICMPHeader.Decode(frame, cursor, context);
            ICMPHeader = localICMPHeader;
            var localShowIfMessageIsTruncated = new IeShowIfMessageIsTruncated();
            localShowIfMessageIsTruncated.Decode(frame, cursor, context);
            ShowIfMessageIsTruncated = localShowIfMessageIsTruncated;
        }
        
        /// <summary>
        /// IsICMPData at least follow rules below
        /// 1. The Protocol field of the IPv4 header is 1
        /// 2. The Next Header field of the IPv6 header is 58
        /// </summary>
        /// <param name="data">The full packet data, the data start from Ethernet Links Header</param>
        /// <returns>The result if the data is ICMP data</returns>
        public static bool IsICMPData(Frame data)
        {
            bool result = false;
            var eth = CreateMessage(MessageIdentity.IcmpMessage, data) as IcmpMessage;
            if (eth == null || !eth.TryDecodeMessage())
            {
                return result;
            }

            if (eth.IPHeader.OptionalIPv4Header != null)
            {
                result = eth.IPHeader.OptionalIPv4Header.Protocol == 1;
            }
            else if (eth.IPHeader.OptionalIPv6Header != null)
            {
                result = eth.IPHeader.OptionalIPv6Header.NextHeader == 58;
            }

            return result;
        }
    }
}
