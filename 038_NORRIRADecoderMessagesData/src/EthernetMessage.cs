/*
 * Decodes the link-layer header that follows the IP sniffer header and picks the next decoder from
 * the ether type it carries. IdentifyMessage reads the sniffer header's media type to choose a
 * Wi-Fi or an Ethernet header. It then tries child messages keyed by ether type, falling back to
 * WifiMessage and then to a plain EthernetMessage. DecodeMessage makes the same media-type choice
 * on the real cursor after the base class has read the sniffer header, so only one of the two
 * header properties is set.
 */
using System;
using System.Text;
using System.ComponentModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

using BitConverter = NORRIRA.DataModel.DataBitConverter;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.Data
{
    [MessageAttribute(MessageIdentity.EthernetMessage)]
    [DisplayName("Ethernet Message")]
    [ParentMessage((int)ServiceType.EthType, typeof(IPSnifferMessage))]
    [Serializable]
    public class EthernetMessage : IPSnifferMessage
    {
        /// <summary>
        /// Sniffer-header media type value that selects the Wi-Fi header over the Ethernet header,
        /// in both DecodeMessage and IdentifyMessage.
        /// </summary>
        public const byte MediaTypeWifi = 0x10;

        // The length of the Ethernet header (two MAC addresses and the ether type), as 151's IP sniffer frames build it.
        public const int EthernetHeaderLength = 14;

        #region Constructors
        protected EthernetMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        protected static new Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new EthernetMessage(identity, data);
        }
        #endregion

        #region Data Access
        /// <summary>
        /// Return the Ethernet Header
        /// </summary>
        IeEthernetHeader eHeader;
        public IeEthernetHeader EthernetHeader
        {
            get { return eHeader; }
            private set { eHeader = value; }
        }

        IeWifiHeader wHeader;
        public IeWifiHeader WifiHeader
        {
            get { return wHeader; }
            private set { wHeader = value; }
        }
        #endregion

        #region Decoding

        /// <summary>
        /// The base call consumes the sniffer header first, so the cursor reaches the link-layer
        /// header here; IPMessage records IpMessageStart from where this leaves the cursor.
        /// </summary>
        override protected internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            // A missing sniffer header or media type falls to the Ethernet branch, and whichever
            // header is not chosen stays null.
            if (this.IpSnifferHeader != null && this.IpSnifferHeader.OptionalMediaType != null && this.IpSnifferHeader.OptionalMediaType == MediaTypeWifi)
            {
            WifiHeader = new IeWifiHeader();
            WifiHeader.Decode(frame, cursor, context);
            }
            else
            {
            EthernetHeader = new IeEthernetHeader();
            EthernetHeader.Decode(frame, cursor, context);
        
            }    
                
                
        }

        #endregion

        #region Common Message Decoding

        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            NORRIRA.DataModel.DataFrame dataFrame = (NORRIRA.DataModel.DataFrame)data;

            DecoderContext decodingContext = new DecoderContext();
            Message foundMessage = null;

            // A fresh cursor over the whole frame reads the sniffer header from its first byte,
            // whatever the position of the passed cursor; the link-layer header below is read with
            // the passed cursor.
            Cursor<byte> c = new Cursor<byte>(dataFrame.Length, false);
            IeIPSnifferHeader ipSnifferHeader = new IeIPSnifferHeader();
            ipSnifferHeader.Decode(dataFrame, c, decodingContext);

            ushort ethType;
            bool isWifi = ipSnifferHeader.OptionalMediaType.HasValue && ipSnifferHeader.OptionalMediaType.Value == NORRIRA.Decoder.Messages.Data.EthernetMessage.MediaTypeWifi;
            if (isWifi)
            {                               
                IeWifiHeader wifiHeader = new IeWifiHeader();
                wifiHeader.Decode(dataFrame, cursor, decodingContext);
                ethType = wifiHeader.EthType;
            }         
            else
            {
                // Construct an Ethernet header and extract the ether type from it
                IeEthernetHeader ethHeader = new IeEthernetHeader();

                ethHeader.Decode(dataFrame, cursor, decodingContext);

                ethType = ethHeader.EthType;
            }

            // IPv6 packets are identified through the IP message first
            if (ethType == 34525)
            {
                // 34525 is 0x86DD, the IPv6 ether type; the lookup first uses key 2048 (0x0800,
                // the IPv4 ether type) and tries the real ether type only when that finds nothing.
                foundMessage = DecodedMessage.InternalIdentifyMessage(manager, data, cursor, typeof(EthernetMessage), context, 2048);
            }

            if (foundMessage == null)
            {
                foundMessage = DecodedMessage.InternalIdentifyMessage(manager, data, cursor, typeof(EthernetMessage), context, (int)ethType);
            }

            // Wi-Fi frames whose ether type matched no child become a WifiMessage rather than a
            // bare EthernetMessage.
            if (foundMessage == null && isWifi)
            {
                foundMessage = DecodedMessage.InternalCreateMessage(manager, data, typeof(WifiMessage));
            }

            if (foundMessage == null)
            {
                foundMessage = DecodedMessage.InternalCreateMessage(manager, data, typeof(EthernetMessage));
            }

            return foundMessage;
        }
        #endregion
    }
}
