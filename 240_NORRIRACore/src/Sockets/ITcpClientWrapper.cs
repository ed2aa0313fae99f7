using System;
using System.IO;
using System.Net.Sockets;

namespace NORRIRA.Core.Sockets
{
  /// <summary>
  /// A TCP client connection.
  /// </summary>
  public interface ITcpClientWrapper
  {
    Int32 ReceiveBufferSize { get; }

    Socket Client { get; }

    Stream GetStream();

    void Close();
  }
}
