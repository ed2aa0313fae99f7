namespace NORRIRA.VqmonWrapper.Mixed;

/// <summary>
/// Signed 16-bit fix point value (written for this part: the same layout as the engine's
/// SignedFixPointQ8 that 345's NativeMethods declares).
/// </summary>
public struct SignedFixPointQ8
{
  public short value;
}
