/*
 * Decodes the TCP layer of a captured IP frame and adds static helpers that classify a raw frame
 * by its TCP control bits and direction. DecodeMessage runs the IP-level decode of the base class
 * first, then reads the TCP header at the shared cursor and records where the segment payload
 * begins. IdentifyMessage reads the TCP header with its own context, folds the HTTP and WAP
 * service types into Http, and asks the hierarchy for a child message under that number, falling
 * back to a plain TcpMessage. Each static helper builds a fresh message with identity 517, decodes
 * it, and returns false or null when creation or decoding fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Data
{
  [Serializable]
  [DisplayName("TCP Message")]
  [MessageAttribute(517)]
  [ParentMessageAttribute(6, typeof(IPMessage))]
  public partial class TcpMessage : IPMessage
  {
    private IeTCPHeader tcpHeader;
    /// <summary>
    /// Cursor index of the first byte after the TCP header, set at the end of DecodeMessage.
    /// </summary>
    private int segmentDataStart;

    /// <summary>
    /// True only for a decoded segment with ACK set that has an IPv6 header whose Length equals the
    /// byte count from TransportLayerPayloadStart to SegmentDataStart; frames without an IPv6
    /// header give false. For example, starts of 54 and 74 give 20, so Length must be 20.
    /// </summary>
    public bool IsTcpAckWithoutData
    {
      get
      {
        // IsDecoded is tested first, so TcpHeader is not read on an undecoded message.
        if (IsDecoded == true && (TcpHeader.ControlBits & ControlBits.ACK) == ControlBits.ACK)
        {
          if (IPHeader.OptionalIPv6Header == null)
            return false;
          else
            return (int)(SegmentDataStart - TransportLayerPayloadStart) == IPHeader.OptionalIPv6Header.Length;
        }
        else
          return false;
      }
    }

    public IeTCPHeader TcpHeader
    {
      get
      {
        return tcpHeader;
      }
      internal set
      {
        tcpHeader = value;
      }
    }

    public override IPSnifferMessageType MessageType
    {
      get { return IPSnifferMessageType.Tcp; }
    }

    //This property returns the packet offset from which TCP message segment is starting.
    public int SegmentDataStart
    {
      get { return segmentDataStart; }
      private set
      {
        segmentDataStart = value;
      }
    }

    /// <summary>
    /// Compares ControlBits for equality rather than masking, so only an uplink segment with SYN
    /// alone counts; SYN plus ACK or any other extra flag gives false.
    /// </summary>
    public static bool IsFirstSyn(Frame data)
    {
      bool result = false;
      var tcp = CreateMessage((MessageIdentity)517, data) as TcpMessage;
      if (tcp != null && tcp.TryDecodeMessage())
      {
        result |=  tcp.Direction == MessageDirection.Uplink && tcp.TcpHeader.ControlBits == ControlBits.SYN;
      }
      return result;
    }

    /// <summary>
    /// Masks for both SYN and ACK, so other flags may also be set; downlink frames give false.
    /// </summary>
    public static bool IsUplinkSyncAck(Frame data)
    {
      bool result = false;
      var tcpMsg = CreateMessage((MessageIdentity)517, data) as TcpMessage;
      if (tcpMsg == null || !tcpMsg.TryDecodeMessage())
        return result;

      if (tcpMsg.Direction == MessageDirection.Uplink)
        result |= (tcpMsg.TcpHeader.ControlBits & ControlBits.SYN) == ControlBits.SYN &&
              (tcpMsg.TcpHeader.ControlBits & ControlBits.ACK) == ControlBits.ACK;
      return result;
    }


    /// <summary>
    /// Same test as IsUplinkSyncAck, but only downlink frames can give true.
    /// </summary>
    public static bool IsDownlinkSyncAck(Frame data)
    {
      bool result = false;
      var tcp = CreateMessage((MessageIdentity)517, data) as TcpMessage;
      if (tcp != null && tcp.TryDecodeMessage() && tcp.Direction == MessageDirection.Downlink)
        result = (tcp.TcpHeader.ControlBits & ControlBits.SYN) == ControlBits.SYN && (tcp.TcpHeader.ControlBits & ControlBits.ACK) == ControlBits.ACK ? true : false;
      return result;
    }


    /// <summary>
    /// Any uplink segment with ACK set counts, including SYN plus ACK and segments carrying data.
    /// </summary>
    public static bool IsUplinkAck(Frame data)
    {
      bool result = false;
      var tcp = CreateMessage((MessageIdentity)517, data) as TcpMessage;
      if (tcp != null && tcp.TryDecodeMessage())
      {
        if (tcp.Direction == MessageDirection.Uplink)
          result = (tcp.TcpHeader.ControlBits & ControlBits.ACK) == ControlBits.ACK;
      }
      return result;
    }
    public static bool IsDownlinkAck(Frame data)
    {
      bool result = false;
      var tcp = CreateMessage((MessageIdentity)517, data) as TcpMessage;
      if (tcp != null && tcp.TryDecodeMessage() && tcp.Direction == MessageDirection.Downlink)
      {
        result = (tcp.TcpHeader.ControlBits & ControlBits.ACK) == ControlBits.ACK;
      }
      return result;
    }

    /// <summary>
    /// For downlink frames returns the IP source address, for every other direction the IP
    /// destination address; IPv4 is checked before IPv6, and null comes back when neither header is
    /// present.
    /// </summary>
    public static IPAddress GetSourceAddress(Frame data)
    {
      IPAddress result = null;
      var tcpMsg = CreateMessage((MessageIdentity)517, data) as TcpMessage;
      if (tcpMsg != null && tcpMsg.TryDecodeMessage())
      {
        if (tcpMsg.Direction == MessageDirection.Downlink)
        {

          if (tcpMsg.IPHeader.OptionalIPv4Header != null)
          {
            var ipv4 = tcpMsg.IPHeader.OptionalIPv4Header;
            // The IPv4 address is rebuilt from its four bytes in order, B1 first.
            var ipv4Addr = new List<byte>();

            ipv4Addr.Add(ipv4.SourceAddrB1);
            ipv4Addr.Add(ipv4.SourceAddrB2);
            ipv4Addr.Add(ipv4.SourceAddrB3);
            ipv4Addr.Add(ipv4.SourceAddrB4);

            result = new IPAddress(ipv4Addr.ToArray());
          }
          else if (tcpMsg.IPHeader.OptionalIPv6Header != null)
          {
            result = tcpMsg.IPHeader.OptionalIPv6Header.SourceIpAddress;
          }
        }
        else
        {
          if (tcpMsg.IPHeader.OptionalIPv4Header != null)
          {
            var ipv4Addr = new List<byte>();
            var ipv4 = tcpMsg.IPHeader.OptionalIPv4Header;

            ipv4Addr.Add(ipv4.DestAddrB1);
            ipv4Addr.Add(ipv4.DestAddrB2);
            ipv4Addr.Add(ipv4.DestAddrB3);
            ipv4Addr.Add(ipv4.DestAddrB4);

            result = new IPAddress(ipv4Addr.ToArray());
          }
          else if (tcpMsg.IPHeader.OptionalIPv6Header != null)
          {
            result = tcpMsg.IPHeader.OptionalIPv6Header.DestinationIpAddress;
          }
        }
      }
      return result;
    }


    /// <summary>
    /// True only when every bit in the argument is set, so passing SYN and ACK on a SYN-only
    /// segment gives false; needs a decoded TcpHeader.
    /// </summary>
    public bool IsControlBitSet(ControlBits controlBits)
    {
      return (TcpHeader.ControlBits & controlBits) == controlBits ? true : false;
    }

    public bool IsSnifferDirectionDownlink
    {
      get
      {
        // A sniffer header without a direction field gives false.
        if (IpSnifferHeader.OptionalSnifferDirection != null)
          return IpSnifferHeader.OptionalSnifferDirection.Value == SnifferDirection.Downlink;
        return false;
      }
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      // The base decode moves the cursor past the lower headers, so the TCP header is read at its
      // own offset.
      base.DecodeMessage(frame, cursor, context);

      //Decode TCP header
      TcpHeader = new IeTCPHeader();
      TcpHeader.Decode(frame, cursor, context);

      //Store where TCP payload from should start 
      SegmentDataStart = cursor.ArrayIndex;
    }

    protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      var dataFrame = data as DataFrame;

      //Try to identify type of TCP message
      var decoderContext = new DecoderContext();
      var tcpHeader = new IeTCPHeader();
      // Decoding here advances the shared cursor past the TCP header before a child message is
      // identified.
      tcpHeader.Decode(dataFrame, cursor, decoderContext);
      var serviceType = IPSnifferMessage.GetServiceType(dataFrame);
      // HttpGet, HttpPost, WapHttp, WapCO and WapCL all map to Http, so one child lookup number
      // covers them.
      if (serviceType == ServiceType.HttpGet || serviceType == ServiceType.HttpPost || serviceType == ServiceType.WapHttp || serviceType == ServiceType.WapCO || serviceType == ServiceType.WapCL)
        serviceType = ServiceType.Http;

      var message = serviceType.HasValue ? DecodedMessage.InternalIdentifyMessage(manager, data, cursor, typeof(TcpMessage), context, (int)serviceType.Value) : null;
      // A null service type or no matching child both yield a plain TcpMessage.
      return message ?? DecodedMessage.InternalCreateMessage(manager, data, typeof(TcpMessage));
    }

    protected static new Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new TcpMessage(identity, data);
    }

    protected TcpMessage(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }
  }
}
