/*
 * Decodes the UDP header after the IP header and records where its payload starts and how long it
 * is. It then publishes the ports and sizes to the message's decoder context. IdentifyMessage
 * picks the application decoder by trying the destination port, then the source port, then the
 * service type recorded for the frame. RTP service types are handed to a separate relayed
 * hierarchy rooted at RtpMessage. A path that finds nothing ends in a plain UdpMessage.
 */
using System;
using System.Collections.Generic;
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
    [MessageAttribute(MessageIdentity.UdpMessage)]
    [DisplayName("UDP Message")]
    [ParentMessage((int)IPProtocol.Udp, typeof(IPMessage))]
    [Serializable]
    public partial class UdpMessage : IPMessage
    {
        /// <summary>
        /// Service types that send identification to the RTP relayed decoder instead of this
        /// hierarchy's service-type lookup.
        /// </summary>
        static readonly HashSet<ServiceType> RtpServiceTypes = new HashSet<ServiceType>() { ServiceType.Rtp, ServiceType.RtpAudio, ServiceType.RtpVideo };

        #region Constructors
        protected UdpMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        protected static new Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new UdpMessage(identity, data);
        }
        #endregion

        #region Data Access

        /// <summary>
        /// Return the UDP Header
        /// </summary>
        IeUDPHeader _udpHeader;
        public IeUDPHeader UdpHeader
        {
            get { return _udpHeader; }
            internal set { _udpHeader = value; }
        }

        public override IPSnifferMessageType MessageType { get { return IPSnifferMessageType.Udp; } }

        int _udpPayloadLength;
        public int UdpPayloadLength
        {
            get { return _udpPayloadLength; }
            private set { _udpPayloadLength = value; }
        }

        int _udpPayloadDataStart;
        public int UdpPayloadDataStart
        {
            get { return _udpPayloadDataStart; }
            private set { _udpPayloadDataStart = value; }
        }

        /// <summary>
        /// Return UdpPayLoadData
        /// </summary>
        public NORRIRA.Core.Data UdpPayloadData
        {
            // Slices from UdpPayloadDataStart to the end of the frame, not UdpPayloadLength bytes;
            // for example, a 100-byte frame with the payload at index 42 gives 58 bytes. The
            // result is null when the frame is not a DataFrame, when the start is still 0 as it is
            // before DecodeMessage sets it, or when no bytes follow the header.
            get
            {
                NORRIRA.Core.Data da = null;
                DataFrame dataframe = Frame as DataFrame;
                if (dataframe != null)
                {
                    if (UdpPayloadDataStart > 0)
                    {
                        int length =  dataframe.Data.Count - UdpPayloadDataStart;
                        if (length > 0)
                        {
                            da = dataframe.Data.GetData(UdpPayloadDataStart, length);
                        }
                    }
                }
                return da;
            }
        }
        #endregion

        #region Decoding

        override protected internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeUDPHeader tmpHeader = new IeUDPHeader();
            UdpHeader = tmpHeader;
            int cursoridx = cursor.ArrayIndex;
            UdpHeader.Decode(frame, cursor, context);
            // delta is the number of bytes the header decoder consumed. Subtracting it from the
            // header's Length field gives the payload size; for example, a Length of 36 with 8
            // bytes consumed gives 28.
            int delta = cursor.ArrayIndex - cursoridx;
            UdpPayloadLength = UdpHeader.Length - delta;
            UdpPayloadDataStart = cursor.ArrayIndex;
            
            // The ports always go into this message's Context, but Length is published only when
            // it is positive, so a zero Length field is not recorded.
            this.Context.SetInformationElementUInt32(DecoderContextInformationUInt32.SrcPort,(uint) UdpHeader.SourcePort);
            this.Context.SetInformationElementUInt32(DecoderContextInformationUInt32.DestPort,(uint) UdpHeader.DestPort);
            if (UdpHeader.Length > 0)
            {
            this.Context.SetInformationElementUInt32(DecoderContextInformationUInt32.Length,(uint) UdpHeader.Length);
            }
            // RealPacketSize comes from the sniffer header that the base class decoded, not from
            // the UDP header.
            this.Context.SetInformationElementUInt32(DecoderContextInformationUInt32.RealPacketSize, (uint) (IpSnifferHeader).RealPacketSize );
        }

        #endregion

        #region Common Message Decoding

        /// <summary>
        /// Decodes the UDP header on the passed cursor with a throwaway context, which leaves the
        /// cursor at the payload for the lookups below.
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext originalContext)
        {
            NORRIRA.DataModel.DataFrame dataFrame = data as NORRIRA.DataModel.DataFrame;

            IeUDPHeader udpHeader_check_service_type = new IeUDPHeader();
            DecoderContext decode_check_service_type = new DecoderContext();
            udpHeader_check_service_type.Decode(dataFrame, cursor, decode_check_service_type);

            NORRIRA.DataModel.Message foundMessage;
            // The destination port is tried before the source port, so when both ports have
            // registered children, the destination's decoder wins.
            foundMessage = DecodedMessage.InternalIdentifyMessage(manager, data, cursor, typeof(UdpMessage), originalContext, (int)udpHeader_check_service_type.DestPort);
            if (foundMessage == null)
                foundMessage = DecodedMessage.InternalIdentifyMessage(manager, data, cursor, typeof(UdpMessage), originalContext, (int)udpHeader_check_service_type.SourcePort);

            if (foundMessage == null)
            {
                ServiceType? serviceType = IPSnifferMessage.GetServiceType(dataFrame);
                // Port matches take precedence; the RTP relay runs only when neither port matched
                // and the frame's service type is one of the RTP types.
                if (serviceType.HasValue && RtpServiceTypes.Contains(serviceType.Value))
                {
                    originalContext.SetActiveRelayedDecoderRootType(typeof(RtpMessage));
                    // The relay context carries a placeholder UdpMessage with an Invalid identity,
                    // and PayloadStart marks the bit position just after the UDP header.
                    SimpleRelayedMessageIdentificationContext context = new SimpleRelayedMessageIdentificationContext(originalContext, CreateMessage(MessageIdentity.Invalid, data));
                    context.PayloadStart = cursor.BitPosition;
                    foundMessage = RtpMessage.RelayedIdentifyMessage(originalContext.RelayedHierarchyManager, cursor, data, context);
                }
                else
                {
                    // A frame with no recorded service type is looked up under ServiceType.None.
                    ServiceType identifiedType = serviceType.HasValue ? serviceType.Value : ServiceType.None;
                    foundMessage = DecodedMessage.InternalIdentifyMessage(manager, data, cursor, typeof(UdpMessage), originalContext, (int)identifiedType);
                }
            }

            return foundMessage ?? DecodedMessage.InternalCreateMessage(manager, data, typeof(UdpMessage)); ;
        }
        #endregion
    }
}
