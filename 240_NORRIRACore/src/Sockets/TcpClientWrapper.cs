/*
 * Adapts a TcpClient to ITcpClientWrapper by forwarding the buffer size, socket, stream and close
 * calls to the wrapped instance, which the constructor stores without any check.
 */
using System;
using System.IO;
using System.Net.Sockets;

namespace NORRIRA.Core.Sockets
{
  public class TcpClientWrapper : ITcpClientWrapper
  {
    private readonly TcpClient tcpClient;

    public Int32 ReceiveBufferSize
    {
      get
      {
        return this.tcpClient.ReceiveBufferSize;
      }
    }

    public Socket Client
    {
      get
      {
        return this.tcpClient.Client;
      }
    }

    public Stream GetStream()
    {
      return this.tcpClient.GetStream();
    }

    /// <summary>
    /// Closes the network stream first and then the client itself.
    /// </summary>
    public void Close()
    {
      this.tcpClient.GetStream().Close();
      this.tcpClient.Close();
    }

    public TcpClientWrapper(TcpClient tcpClient)
    {
      this.tcpClient = tcpClient;
    }
  }
}
