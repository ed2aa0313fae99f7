using System.Runtime.InteropServices;

namespace NORRIRA.VqmonWrapper.Mixed;

/// <summary>
/// Describes a video stream (written for this part in the layout of the engine's struct that 345's NativeMethods
/// declares).
/// </summary>
public struct StreamVideoMetricsDescriptors
{
  public StreamConfigEndPointDescriptions tEndpointDesc;
  public uint fStreamDescFlags;
  public StreamVideoCodec idCODECType;
  [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
  public char[] strGOPStructure;
  public ushort nAvgGOPLength;
  public ushort nMaxGOPLength;
  public ushort nCurGOPLength;
  public ushort nAvgInterIFrameGap;
  public ushort nFrameWidth;
  public ushort nFrameHeight;
  public ushort nFrameRate;
  public bool bInterlaced;
  public ushort nSlicesPerIFrame;
  public uint nRefClockRateHz;
}
