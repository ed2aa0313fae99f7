using System;
using System.Collections.Generic;

namespace NORRIRA.VqmonWrapper.Mixed;

/// <summary>
/// A streaming interface of the VQmon engine for TCP streams (written for this part from 345's callers; the managed half
/// of the mixed wrapper stood nowhere). The native VQmon engine is not on this machine: the interface keeps its
/// configuration and callbacks and counts the TCP/UDP streams (by their IPv4 endpoints) in the packets it is given, but
/// computes no metrics, so no metrics callback is ever called.
/// </summary>
public class TcpStreamingInterface
{
  private readonly HashSet<string> streams = new HashSet<string>();

  internal TcpStreamingInterface(int interfaceIdentity, InterfaceMode mode, Action<TraceMessage> traceCallback)
  {
    InterfaceIdentity = interfaceIdentity;
    Mode = mode;
    TraceCallback = traceCallback;
  }

  public int InterfaceIdentity { get; }

  public InterfaceMode Mode { get; }

  public TcpVqmonConfiguration Configuration { get; private set; }

  internal Action<TraceMessage> TraceCallback { get; }

  internal Action<StreamVideoMetrics> VideoMetricsCallback { get; private set; }

  internal Action<StreamAudioMetrics> AudioMetricsCallback { get; private set; }

  internal Action<StreamVoiceMetrics> VoiceMetricsCallback { get; private set; }

  internal Action<StreamTransportMetrics> TransportMetricsCallback { get; private set; }

  internal Action<SampleMetrics> SampleMetricsCallback { get; private set; }

  public void RegisterVideoMetricsCallback(Action<StreamVideoMetrics> callback) => VideoMetricsCallback = callback;

  public void RegisterAudioMetricsCallback(Action<StreamAudioMetrics> callback) => AudioMetricsCallback = callback;

  public void RegisterVoiceMetricsCallback(Action<StreamVoiceMetrics> callback) => VoiceMetricsCallback = callback;

  public void RegisterTransportMetricsCallback(Action<StreamTransportMetrics> callback) => TransportMetricsCallback = callback;

  public void RegisterSampleMetricsCallback(Action<SampleMetrics> callback) => SampleMetricsCallback = callback;

  public int ConfigureTcpStreamConfiguration(TcpVqmonConfiguration configuration)
  {
    Configuration = configuration;
    return 0;
  }

  /// <summary>Takes one IP packet; answers 0, or -1 for a packet too short to hold an IPv4 header.</summary>
  public int IndicatePacket(StreamingPacket packet)
  {
    var data = packet.buffer;
    if (data == null || packet.len < 20 || packet.len > data.Length)
    {
      return -1;
    }

    if ((data[0] >> 4) == 4)
    {
      var headerLength = (data[0] & 0x0F) * 4;
      var protocol = data[9];
      if ((protocol == 6 || protocol == 17) && packet.len >= headerLength + 4)
      {
        var source = string.Format("{0}.{1}.{2}.{3}:{4}", data[12], data[13], data[14], data[15], (data[headerLength] << 8) | data[headerLength + 1]);
        var destination = string.Format("{0}.{1}.{2}.{3}:{4}", data[16], data[17], data[18], data[19], (data[headerLength + 2] << 8) | data[headerLength + 3]);
        lock (streams)
        {
          streams.Add(protocol + " " + (string.CompareOrdinal(source, destination) < 0 ? source + " " + destination : destination + " " + source));
        }
      }
    }

    return 0;
  }

  /// <summary>The number of streams seen so far.</summary>
  public int GetNumberOfActiveStream(ref uint streamCount)
  {
    lock (streams)
    {
      streamCount = (uint)streams.Count;
    }

    return 0;
  }
}
