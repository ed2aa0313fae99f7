using System;

namespace NORRIRA.VqmonWrapper.Mixed;

/// <summary>
/// Creates and destroys the engine's streaming interfaces (written for this part from 345's callers).
/// </summary>
public static class StreamingInterfaceFactory
{
  public static object CreateInterface(int interfaceIdentity, InterfaceMode mode, Action<TraceMessage> traceCallback)
  {
    return new TcpStreamingInterface(interfaceIdentity, mode, traceCallback);
  }

  public static void DestroyInterface(TcpStreamingInterface streamingInterface)
  {
  }
}
