namespace NORRIRA.VqmonWrapper.Mixed;

/// <summary>
/// Sizes shared with the engine (written for this part: the packet buffer of <see cref="StreamingPacket"/> is 2048
/// bytes).
/// </summary>
public static class Constant
{
  public const int MaxPacketSize = 2048;
}
