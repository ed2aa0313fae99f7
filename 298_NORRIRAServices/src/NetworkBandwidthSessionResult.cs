/*
 * Packages one bandwidth session's protocol, direction, transfer time and its receive and send
 * transfers into a SessionResult. The constructor checks its arguments, resets every value through
 * Init, then assigns the transfers and the session time according to direction. Protocol,
 * direction and time live in label-keyed entries of the base class. The two transfers are kept in
 * fields and copied into their own labelled entries by OnPrepareProperties.
 */
using System;
using NORRIRA.Business;
using NORRIRA.ServiceModel;

namespace NORRIRA.Services
{
  public class NetworkBandwidthSessionResult : SessionResult
  {
    #region Labels

    private const string NetworkBandwidthDirectionLabel = "Network Bandwidth Direction";
    private const string TransportLayerProtocolLabel = "Transport Layer Protocol";

    private const string PayloadReceiveLabel = "Payload Receive (bytes)";
    private const string ThroughputReceiveLabel = "Throughput Receive";
    private const string JitterReceiveLabel = "Jitter Receive (ms)";
    private const string PacketLossReceiveLabel = "Packet Loss Receive (%)";

    private const string PayloadSendLabel = "Payload Send (bytes)";
    private const string ThroughputSendLabel = "Throughput Send";
    private const string JitterSendLabel = "Jitter Send (ms)";
    private const string PacketLossSendLabel = "Packet Loss Send (%)";

    private const string TransferTimeLabel = "Transfer Time";

    #endregion

    private NetworkBandwidthTransfer transferReceive;
    private NetworkBandwidthTransfer transferSend;

    #region Constructors

    public NetworkBandwidthSessionResult(TransportLayerProtocol protocol, NetworkBandwidthDirection direction,
      NetworkBandwidthTransfer receive, NetworkBandwidthTransfer send)
    {
      // Both transfers are required, even when the direction uses only one of them.
      if (receive == null) { throw new ArgumentNullException("receive"); }
      if (send == null) { throw new ArgumentNullException("send"); }

      // Init leaves TransferSend as NetworkBandwidthTransfer.Zero, and a Receive session keeps
      // that value because its case never assigns TransferSend.
      Init();
      Protocol = protocol;
      Direction = direction;
      switch (direction)
      {
        case NetworkBandwidthDirection.Receive:
          TransferReceive = receive;
          TransferTime = receive.Time;
          break;
        // Send still stores the receive transfer, but the session time comes from the send
        // transfer.
        case NetworkBandwidthDirection.Send:
          TransferReceive = receive;
          TransferSend = send;
          TransferTime = send.Time;
          break;
        case NetworkBandwidthDirection.FullDuplex:
          // Full duplex needs one shared time, so transfers with unequal Time are rejected; for
          // example, receive 10 s with send 12 s throws.
          if (receive.Time != send.Time) { throw new ArgumentException("Transfers of different duration in a full-duplex transfer result"); }
          TransferReceive = receive;
          TransferSend = send;
          TransferTime = receive.Time;
          break;
        default:
          // Any other value is rejected, including an undefined integer cast to the enum.
          throw new ArgumentException("Unsupported network bandwidth direction", "direction");
      }
    }

    /// <summary>
    /// The defaults are Tcp, Receive and zero transfers; TransferTime is not set here and gets its
    /// value in the direction switch.
    /// </summary>
    private void Init()
    {
      Protocol = TransportLayerProtocol.Tcp;
      Direction = NetworkBandwidthDirection.Receive;
      TransferReceive = NetworkBandwidthTransfer.Zero;
      TransferSend = NetworkBandwidthTransfer.Zero;
    }
    #endregion

    #region Properties

    /// <summary>
    /// The network transfer protocol.
    /// </summary>
    public TransportLayerProtocol Protocol
    {
      get
      {
        return (TransportLayerProtocol)this[TransportLayerProtocolLabel];
      }
      private set
      {
        this[TransportLayerProtocolLabel] = value;
      }
    }

    /// <summary>
    /// Direction which datais to be sent.
    /// </summary>
    public NetworkBandwidthDirection Direction
    {
      get
      {
        return (NetworkBandwidthDirection)this[NetworkBandwidthDirectionLabel];
      }
      private set
      {
        this[NetworkBandwidthDirectionLabel] = value;
      }
    }

    /// <summary>
    /// Received data transfer.
    /// </summary>
    public NetworkBandwidthTransfer TransferReceive
    {
      get
      {
        return transferReceive;
      }
      private set
      {
        transferReceive = value;
      }
      
    }

    /// <summary>
    /// Sent data transfer.
    /// </summary>
    public NetworkBandwidthTransfer TransferSend
    {
      get
      {
        return transferSend;
      }
      private set
      {
        transferSend = value;
      }
    }

    public TimeSpan TransferTime
    {
      get
      {
        return (TimeSpan)this[TransferTimeLabel];
      }
      private set
      {
        this[TransferTimeLabel] = value;
      }
    }

    #endregion
    
    #region Methods

    /// <summary>
    /// Copies payload, throughput, jitter and packet loss of both transfers into their labelled
    /// entries. Protocol, direction and transfer time are already stored there by their setters.
    /// </summary>
    protected override void OnPrepareProperties()
    {
      this[PayloadReceiveLabel] = TransferReceive.Payload;
      this[ThroughputReceiveLabel] = TransferReceive.Throughput;
      this[ThroughputSendLabel] = TransferSend.Throughput;
      this[JitterReceiveLabel] = TransferReceive.Jitter;
      this[JitterSendLabel] = TransferSend.Jitter;
      this[PacketLossReceiveLabel] = TransferReceive.PacketLoss;
      this[PacketLossSendLabel] = TransferSend.PacketLoss;
      this[PayloadSendLabel] = TransferSend.Payload;
    }

    #endregion
  }
}
