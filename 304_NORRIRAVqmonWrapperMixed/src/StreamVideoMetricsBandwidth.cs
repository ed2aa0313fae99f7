namespace NORRIRA.VqmonWrapper.Mixed;

/// <summary>
/// Bandwidths of a video stream per frame type and in all (written for this part in the layout of the engine's struct
/// that 345's NativeMethods declares).
/// </summary>
public struct StreamVideoMetricsBandwidth
{
  public uint nIFrameAvgVideoBandwidth;
  public uint nIFrameMaxVideoBandwidth;
  public uint nIFrameAvgRcvBandwidth;
  public uint nIFrameMaxRcvBandwidth;
  public uint nPFrameAvgVideoBandwidth;
  public uint nPFrameMaxVideoBandwidth;
  public uint nPFrameAvgRcvBandwidth;
  public uint nPFrameMaxRcvBandwidth;
  public uint nBFrameAvgVideoBandwidth;
  public uint nBFrameMaxVideoBandwidth;
  public uint nBFrameAvgRcvBandwidth;
  public uint nBFrameMaxRcvBandwidth;
  public uint nSIFrameAvgVideoBandwidth;
  public uint nSIFrameMaxVideoBandwidth;
  public uint nSIFrameAvgRcvBandwidth;
  public uint nSIFrameMaxRcvBandwidth;
  public uint nSPFrameAvgVideoBandwidth;
  public uint nSPFrameMaxVideoBandwidth;
  public uint nSPFrameAvgRcvBandwidth;
  public uint nSPFrameMaxRcvBandwidth;
  public uint nAvgVideoBandwidth;
  public uint nPeakVideoBandwidth;
  public uint nAvgRcvBandwidth;
  public uint nPeakRcvBandwidth;
}
