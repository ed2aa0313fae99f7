/*
 * Sets a jitter buffer mode plus minimum, nominal and maximum ushort delays.
 */
namespace NORRIRA.VqmonWrapper.Mixed;

public struct StreamVoiceJitterBufferEmulatorConfiguration
{
  public StreamJitterBufferModes eMode;
  public ushort nMinDelay;
  public ushort nNomDelay;
  public ushort nMaxDelay;
}
