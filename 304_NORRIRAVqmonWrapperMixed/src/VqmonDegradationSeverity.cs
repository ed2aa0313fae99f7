/*
 * Wraps one byte of severity, so each degradation entry takes a single byte.
 */
namespace NORRIRA.VqmonWrapper.Mixed;

public struct VqmonDegradationSeverity
{
  public byte value;
}
