using System;

namespace NORRIRA.Core.Sockets
{
  /// <summary>
  /// A listener for TCP client connections.
  /// </summary>
  public interface ITcpListenerWrapper
  {
    void Start();

    void Stop();

    IAsyncResult BeginAcceptTcpClient(AsyncCallback callback, object state);

    ITcpClientWrapper EndAcceptTcpClient(IAsyncResult asyncResult);
  }
}
