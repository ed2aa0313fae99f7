/*
 * Carries a trace string marshaled inline in a fixed 256-character field, so longer text is
 * truncated.
 */
using System.Runtime.InteropServices;

namespace NORRIRA.VqmonWrapper.Mixed;

public struct TraceMessage
{
  [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
  public string message;
}
