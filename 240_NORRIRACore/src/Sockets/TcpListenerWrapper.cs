using System;
using System.Net;
using System.Net.Sockets;

namespace NORRIRA.Core.Sockets
{
  /// <summary>
  /// Wraps a <see cref="TcpListener"/> object.
  /// </summary>
  public class TcpListenerWrapper : TcpListener, ITcpListenerWrapper
  {
    /// <summary>
    /// Accepts a pending connection request.
    /// </summary>
    /// <param name="asyncResult">An <see cref="IAsyncResult"/> object returned by a call to <see cref="TcpListener.BeginAcceptTcpClient(AsyncCallback, object)"/>.</param>
    /// <returns>A <see cref="ITcpClientWrapper"/> that is used to send and receive data.</returns>
    public new ITcpClientWrapper EndAcceptTcpClient(IAsyncResult asyncResult)
    {
      return new TcpClientWrapper(base.EndAcceptTcpClient(asyncResult));
    }

    /// <summary>
    /// Creates a new <see cref="TcpListenerWrapper"/> instance using the specified local IP address and port numer.
    /// </summary>
    public TcpListenerWrapper(IPAddress address, Int32 port)
      : base(address, port)
    {

    }

    void ITcpListenerWrapper.Start()
    {
      this.Start();
    }

    void ITcpListenerWrapper.Stop()
    {
      this.Stop();
    }

    IAsyncResult ITcpListenerWrapper.BeginAcceptTcpClient(AsyncCallback callback, object state)
    {
      return this.BeginAcceptTcpClient(callback, state);
    }
  }
}
