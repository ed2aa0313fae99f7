/*
 * Holds a serializable, label-keyed summary of one network bandwidth session in entries of the
 * base class indexer. The constructor that takes a NetworkBandwidthSessionResult copies the
 * result's direction, protocol and transfer time into those entries. It also copies each side's
 * payload, throughput, jitter and packet loss. AddProperties runs first in both constructors: it
 * registers every label with a starting value and attaches display formatters. Typed private
 * properties cast the entries back, and TransferReceive and TransferSend rebuild
 * NetworkBandwidthTransfer values from them, giving a side the shared transfer time only when
 * Direction covers that side.
 */
using System;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.ServiceModel;

namespace NORRIRA.Services
{
  [Serializable]
  public class NetworkBandwidthExecutionSummary : ServiceExecutionSummary
  {
    #region Labels

    /// <summary>
    /// These label strings are also the indexer keys, and they match the labels used by
    /// NetworkBandwidthSessionResult.
    /// </summary>
    private const string ThroughputReceiveLabel = "Throughput Receive";
    private const string ThroughputSendLabel = "Throughput Send";
    private const string TransferTimeLabel = "Transfer Time";
    private const string PayloadLabelReceive = "Payload Receive (bytes)";
    private const string PayloadLabelSend = "Payload Send (bytes)";
    private const string TransportLayerProtocolLabel = "Transport Layer Protocol";
    private const string NetworkBandwidthDirectionLabel = "Network Bandwidth Direction";
    private const string JitterSendLabel = "Jitter Send (ms)";
    private const string JitterReceiveLabel = "Jitter Receive (ms)";
    private const string PacketLossReceiveLabel = "Packet Loss Receive (%)";
    private const string PacketLossSendLabel = "Packet Loss Send (%)";

    #endregion

    #region Constructors

    public NetworkBandwidthExecutionSummary()
    {
      AddProperties();
    }

    /// <summary>
    /// Throws ArgumentNullException for a null result. Only the individual values of the result's
    /// transfers are copied, not the transfer objects, so TransferReceive and TransferSend later
    /// rebuild transfers from these entries.
    /// </summary>
    public NetworkBandwidthExecutionSummary(NetworkBandwidthSessionResult result)
    {
      if (result == null) { throw new ArgumentNullException("result"); }
      // Registers the labels and formatters before the assignments below write to them.
      AddProperties();

      Direction = result.Direction;
      Protocol = result.Protocol;
      PayloadReceive = result.TransferReceive.Payload;
      PayloadSend = result.TransferSend.Payload;
      ThroughputReceive = result.TransferReceive.Throughput;
      ThroughputSend = result.TransferSend.Throughput;
      JitterReceive = result.TransferReceive.Jitter;
      JitterSend = result.TransferSend.Jitter;
      PacketLossReceive = result.TransferReceive.PacketLoss;
      PacketLossSend = result.TransferSend.PacketLoss;
      TransferTime = result.TransferTime;
    }


    #endregion

    #region Properties

    public NetworkBandwidthTransfer TransferReceive
    {
      get
      {
        // The receive side gets the stored time only for Receive or FullDuplex. For example, with
        // Direction Send it gets TimeSpan.Zero, while its payload, throughput, jitter and loss are
        // still the stored values.
        var transferTimeReceive = Direction == NetworkBandwidthDirection.Receive || Direction == NetworkBandwidthDirection.FullDuplex
          ? TransferTime
          : TimeSpan.Zero;

        // A new NetworkBandwidthTransfer is built from the current entries on every read.
        return new NetworkBandwidthTransfer(PayloadReceive, transferTimeReceive, ThroughputReceive, JitterReceive, PacketLossReceive);
      }
    }

    public NetworkBandwidthTransfer TransferSend
    {
      get
      {
        // Mirrors TransferReceive: the send side keeps the stored time only for Send or
        // FullDuplex, and gets zero otherwise.
        var trasferTimeSend = Direction == NetworkBandwidthDirection.Send || Direction == NetworkBandwidthDirection.FullDuplex
          ? TransferTime
          : TimeSpan.Zero;

        var transferSend = new NetworkBandwidthTransfer(PayloadSend, trasferTimeSend, ThroughputSend, JitterSend, PacketLossSend);
        return transferSend;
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

    #endregion

    #region Methods

    /// <summary>
    /// Protocol and direction start as empty strings, throughput starts at Throughput.InvalidValue,
    /// payload and jitter start at FileSize.InvalidValue, and packet loss starts at 0, until the
    /// result constructor overwrites them.
    /// </summary>
    private void AddProperties()
    {
      AddProperty(TransportLayerProtocolLabel, string.Empty);
      AddProperty(NetworkBandwidthDirectionLabel, string.Empty);

      AddProperty(ThroughputReceiveLabel, Throughput.InvalidValue);
      AddProperty(PayloadLabelReceive, FileSize.InvalidValue);
      AddProperty(JitterReceiveLabel, FileSize.InvalidValue);
      AddProperty(PacketLossReceiveLabel, 0);

      AddProperty(ThroughputSendLabel, Throughput.InvalidValue);
      AddProperty(PayloadLabelSend, FileSize.InvalidValue);
      AddProperty(JitterSendLabel, FileSize.InvalidValue);
      AddProperty(PacketLossSendLabel, 0);
      AddProperty(TransferTimeLabel, default(TimeSpan));

      // Only throughput, payload and transfer time get formatters here; protocol, direction,
      // jitter and packet loss have none.
      AddPropertyFormatter(ThroughputReceiveLabel, FormatThroughput);
      AddPropertyFormatter(ThroughputSendLabel, FormatThroughput);
      AddPropertyFormatter(PayloadLabelReceive, FormatPayload);
      AddPropertyFormatter(PayloadLabelSend, FormatPayload);
      AddPropertyFormatter(TransferTimeLabel, FormatTimeSpan);
    }

    /// <summary>
    /// These private typed views over the entries are written by the constructor and read back by
    /// TransferReceive and TransferSend.
    /// </summary>
    private FileSize PayloadReceive
    {
      get
      {
        return (FileSize)this[PayloadLabelReceive];
      }
      set
      {
        this[PayloadLabelReceive] = value;
      }
    }

    private Throughput ThroughputReceive
    {
      get
      {
        return (Throughput)this[ThroughputReceiveLabel];
      }
      set
      {
        this[ThroughputReceiveLabel] = value;
      }
    }


    private double JitterReceive
    {
      get
      {
        return (double)this[JitterReceiveLabel];
      }
      set
      {
        this[JitterReceiveLabel] = value;
      }
    }

    private double PacketLossReceive
    {
      get
      {
        return (double)this[PacketLossReceiveLabel];
      }
      set
      {
        this[PacketLossReceiveLabel] = value;
      }
    }

    private FileSize PayloadSend
    {
      get
      {
        return (FileSize)this[PayloadLabelSend];
      }
      set
      {
        this[PayloadLabelSend] = value;
      }
    }

    private Throughput ThroughputSend
    {
      get
      {
        return (Throughput)this[ThroughputSendLabel];
      }
      set
      {
        this[ThroughputSendLabel] = value;
      }
    }

    private double JitterSend
    {
      get
      {
        return (double)this[JitterSendLabel];
      }
      set
      {
        this[JitterSendLabel] = value;
      }
    }

    private double PacketLossSend
    {
      get
      {
        return (double)this[PacketLossSendLabel];
      }
      set
      {
        this[PacketLossSendLabel] = value;
      }
    }

    /// <summary>
    /// Renders a Throughput as its kilobit value, a space, then the kilobit unit name.
    /// </summary>
    private static string FormatThroughput(object t)
    {
      var throughput = (Throughput)t;
      return string.Format(CultureInfo.InvariantCulture, "{0} {1}", throughput.ToString(Unit.Kilobit), Unit.Kilobit.Name());
    }

    /// <summary>
    /// Renders a FileSize as its kilobyte value, a space, then the kilobyte unit name.
    /// </summary>
    private static string FormatPayload(object f)
    {
      var p = (FileSize)f;
      return string.Format(CultureInfo.InvariantCulture, "{0} {1}", p.ToString(Unit.Kilobyte), Unit.Kilobyte.Name());
    }

    private static string FormatTimeSpan(object t)
    {
      var time = (TimeSpan)t;
      // The custom h specifier yields only the hours component, so whole days are dropped: 1 day,
      // 2 h, 3 min and 4 s displays as 2:03:04.
      return time.ToString("h\\:mm\\:ss", CultureInfo.CurrentCulture);
    }
    #endregion
  }
}
