/*
 * Sets a playout buffer mode, signed delays in seconds, and separate packet caps for video and
 * audio.
 */
namespace NORRIRA.VqmonWrapper.Mixed;

public struct TcpStreamPlayoutBufferConfiguration
{
  public ushort eMode;
  public short nNominalDelaySec;
  public short nMaxDelaySec;
  public uint nMaxVideoPackets;
  public uint nMaxAudioPackets;
}
