/*
 * Decodes the IP header that follows the link-layer header and chooses the transport decoder from
 * the protocol or next-header value it carries. DecodeMessage records byte offsets on both sides
 * of the IP header, and UdpMessage builds on these offsets. IdentifyMessage decodes the header on
 * the passed cursor with a throwaway context and sends fragmented packets to key 44. It falls back
 * to a plain IPMessage when the version is neither 4 nor 6, when the matching version-specific
 * header is missing, or when no child matches.
 */
using System;
using System.Text;
using System.ComponentModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

using BitConverter = NORRIRA.DataModel.DataBitConverter;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// Registered below EthernetMessage under the ServiceType.EthType key; UdpMessage registers
    /// below this class under IPProtocol.Udp.
    /// </summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.IpMessage)]
    [DisplayName("IP Message")]
    [ParentMessage((int)ServiceType.EthType, typeof(EthernetMessage))]
    public class IPMessage : EthernetMessage
    {
        #region Constructors
        protected IPMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        protected static new Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new IPMessage(identity, data);
        }
        #endregion

        #region Data Access
        /// <summary>
        /// Return the IP Header
        /// </summary>
        IeIPHeader _ipHeader;
        public IeIPHeader IPHeader
        {
            get { return _ipHeader; }
            internal set { _ipHeader = value; }
        }

        public override IPSnifferMessageType MessageType { get { return IPSnifferMessageType.IP; } }

        /// <summary>
        /// The index of the first byte of the IP header.
        /// </summary>
        int _ipMessageStart;
        public int IpMessageStart
        {
            get { return _ipMessageStart; }
            private set { _ipMessageStart = value; }
        }

        int _transportLayerPayloadStart;
        public int TransportLayerPayloadStart
        {
            get { return _transportLayerPayloadStart; }
            private set { _transportLayerPayloadStart = value; }
        }
        #endregion

        #region Decoding

        override protected internal void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Taken after the base class has read the sniffer and link-layer headers, so this is
            // the byte index where the IP header begins.
            IpMessageStart = cursor.ArrayIndex;

            IPHeader = new IeIPHeader();
            IPHeader.Decode(frame, cursor, context);

            // Byte index just past everything IeIPHeader.Decode consumed, which is where a
            // transport header such as UDP starts.
            TransportLayerPayloadStart = cursor.ArrayIndex;
        }

        #endregion

        #region Common Message Decoding

        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            NORRIRA.DataModel.DataFrame dataFrame = data as NORRIRA.DataModel.DataFrame;

            // First figure out the IP version nr, so we know what Ip Header to decode.
            IeIPHeader ipHeader = new IeIPHeader();
            ipHeader.Decode(dataFrame, cursor, new DecoderContext());

            NORRIRA.DataModel.Message foundMessage = null;
            if (ipHeader.Version == 4 && ipHeader.OptionalIPv4Header != null)
            {
                int protocol;
                // A set bit 0 in IP_Flags or a fragment offset above zero sends the packet to key
                // 44 instead of its carried protocol. An offset of 0 with the bit clear uses
                // Protocol directly.
                if ((ipHeader.OptionalIPv4Header.IP_Flags & 0x1) == 0x1 || ipHeader.OptionalIPv4Header.FragmentOffset > 0)
                {
                    // Fragmented packets are identified by the fragment header number 44
                    protocol = 44;
                }
                else
                {
                    protocol = ipHeader.OptionalIPv4Header.Protocol;
                }
                foundMessage = DecodedMessage.InternalIdentifyMessage(manager, data, cursor, typeof(IPMessage), context, protocol);
            }
            else if (ipHeader.Version == 6 && ipHeader.OptionalIPv6Header != null)
            {
                int nextHeader;
                //Fragment Header After IP Header
                if (ipHeader.OptionalIPv6Header.ExtensionHeaders.OptionalFragmentHeader != null)
                {
                    // IPv6 packets with a fragment header share key 44 with IPv4 fragments; all
                    // other IPv6 packets are looked up by LastNextHeader.
                    nextHeader = 44;
                }
                else
                {
                    nextHeader = ipHeader.OptionalIPv6Header.LastNextHeader;
                }
                foundMessage = DecodedMessage.InternalIdentifyMessage(manager, data, cursor, typeof(IPMessage), context, nextHeader);
            }

            if (foundMessage == null)
            {
                // Reached for unknown versions, for a version whose header part was not decoded,
                // and for keys with no registered child.
                foundMessage = DecodedMessage.InternalCreateMessage(manager, data, typeof(IPMessage));
            }
            return foundMessage;
        }
        #endregion
    }
}
