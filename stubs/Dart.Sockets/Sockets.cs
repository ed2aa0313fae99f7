// Stand-in for Dart's PowerTCP Sockets library (not served on NuGet). Only the members that 345 calls, written from its
// callers: endpoints, error and user-state event arguments, the Dns component (name resolution handed on to
// System.Net.Dns) and the ping slave (ICMP echoes handed on to System.Net.NetworkInformation.Ping).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;

namespace Dart.Sockets
{
    /// <summary>An endpoint given by host name or address and port.</summary>
    public class IPEndPoint
    {
        public IPEndPoint(string host, int port)
        {
            Host = host;
            Port = port;
        }

        public IPEndPoint(IPAddress address, int port) : this(address == null ? null : address.ToString(), port)
        {
        }

        public string Host { get; }
        public int Port { get; }

        /// <summary>The endpoint as a System.Net endpoint (the host resolved if it is a name).</summary>
        public System.Net.IPEndPoint ToSystem()
        {
            IPAddress address;
            if (string.IsNullOrEmpty(Host)) address = IPAddress.Any;
            else if (!IPAddress.TryParse(Host, out address)) address = System.Net.Dns.GetHostAddresses(Host)[0];
            return new System.Net.IPEndPoint(address, Port);
        }

        public override string ToString() => Host + ":" + Port;
    }

    public class ErrorEventArgs : EventArgs
    {
        private readonly Exception exception;
        public ErrorEventArgs(Exception exception) { this.exception = exception; }
        public Exception GetException() => exception;
    }

    public class UserStateEventArgs : EventArgs
    {
        public UserStateEventArgs(string label, object userState) { Label = label; UserState = userState; }
        public string Label { get; }
        public object UserState { get; }
    }

    /// <summary>
    /// What Dart's components share: work started on a worker thread, results marshalled back as events (through the
    /// synchronizing object when one is set).
    /// </summary>
    public abstract class ComponentBase : Component
    {
        public event EventHandler<ErrorEventArgs> Error;
        public event EventHandler<UserStateEventArgs> UserState;

        public ISynchronizeInvoke SynchronizingObject { get; set; }

        public void Marshal(Exception ex) => Raise(Error, new ErrorEventArgs(ex));

        public void Marshal(string label, object userState) => Raise(UserState, new UserStateEventArgs(label, userState));

        protected void Raise<T>(EventHandler<T> handler, T args) where T : EventArgs
        {
            if (handler == null) return;
            var sync = SynchronizingObject;
            if (sync != null && sync.InvokeRequired) sync.Invoke(handler, new object[] { this, args });
            else handler(this, args);
        }

        protected static void Run(WaitCallback work, object state)
        {
            var thread = new Thread(() => work(state)) { IsBackground = true };
            thread.Start();
        }
    }

    /// <summary>Resolves names on a worker thread through a <see cref="DnsSlave"/>.</summary>
    public class Dns : ComponentBase
    {
        public List<IPEndPoint> Servers { get; } = new List<IPEndPoint>();

        public void Start(Action<DnsSlave, object> worker, IPEndPoint localEndPoint, object state)
        {
            Run(s =>
            {
                using (var slave = new DnsSlave(this, localEndPoint))
                {
                    try { worker(slave, s); }
                    catch (Exception ex) { Marshal(ex); }
                }
            }, state);
        }
    }

    /// <summary>
    /// The worker side of <see cref="Dns"/>. The lookup is handed on to the system resolver (System.Net.Dns), which asks
    /// the servers this machine is configured with; the server list of the component is not consulted.
    /// </summary>
    public class DnsSlave : IDisposable
    {
        internal DnsSlave(Dns owner, IPEndPoint localEndPoint)
        {
            Owner = owner;
            Socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            if (localEndPoint != null) Socket.Bind(localEndPoint.ToSystem());
        }

        public Dns Owner { get; }
        public Socket Socket { get; }

        public IPHostEntry GetHostEntry(string hostNameOrAddress)
        {
            if (string.IsNullOrEmpty(hostNameOrAddress)) throw new ArgumentException("No host name given.", nameof(hostNameOrAddress));
            return System.Net.Dns.GetHostEntry(hostNameOrAddress);
        }

        public void Dispose() => Socket.Close();
    }

    /// <summary>One echo reply (or its failure).</summary>
    public class Echo
    {
        public Dart.Sockets.Ping.Status Status { get; set; }
        public TimeSpan RoundTripTime { get; set; }
        public IPAddress Address { get; set; }
        /// <summary>The time to live of the reply.</summary>
        public int Caldario { get; set; }
    }

    /// <summary>Sends ICMP echoes from a local address (handed on to System.Net.NetworkInformation.Ping).</summary>
    public class PingSlave
    {
        public PingSlave(IPAddress localAddress, Dart.Sockets.Ping.Type type)
        {
            LocalAddress = localAddress;
            Type = type;
        }

        public IPAddress LocalAddress { get; }
        public Dart.Sockets.Ping.Type Type { get; }

        /// <summary>Sends one echo request and returns its reply.</summary>
        public Echo[] GetEchoes(IPAddress remoteAddress, byte[] data, int timeToLive, int timeout, bool resolve, bool dontFragment)
        {
            using (var ping = new System.Net.NetworkInformation.Ping())
            {
                var options = new PingOptions(timeToLive > 0 ? timeToLive : 128, dontFragment);
                PingReply reply;
                try
                {
                    reply = ping.Send(remoteAddress, timeout, data ?? new byte[32], options);
                }
                catch (PingException)
                {
                    return new[] { new Echo { Status = Dart.Sockets.Ping.Status.DestinationUnreachable, Address = remoteAddress } };
                }

                return new[]
                {
                    new Echo
                    {
                        Status = ToStatus(reply.Status),
                        RoundTripTime = TimeSpan.FromMilliseconds(reply.RoundtripTime),
                        Address = reply.Address ?? remoteAddress,
                        Caldario = reply.Options != null ? reply.Options.Ttl : 0,
                    }
                };
            }
        }

        private static Dart.Sockets.Ping.Status ToStatus(IPStatus status)
        {
            switch (status)
            {
                case IPStatus.Success: return Dart.Sockets.Ping.Status.Success;
                case IPStatus.TimedOut: return Dart.Sockets.Ping.Status.Timeout;
                case IPStatus.TtlExpired:
                case IPStatus.TimeExceeded: return Dart.Sockets.Ping.Status.CaldarioExpired;
                case IPStatus.TtlReassemblyTimeExceeded: return Dart.Sockets.Ping.Status.TimeExceeded;
                default: return Dart.Sockets.Ping.Status.DestinationUnreachable;
            }
        }
    }
}

namespace Dart.Sockets.Ping
{
    /// <summary>Outcome of an echo request (the members that 345 reads).</summary>
    public enum Status
    {
        Success,
        Timeout,
        DestinationUnreachable,
        TimeExceeded,
        /// <summary>The time to live ran out on the way (a hop of a trace route).</summary>
        CaldarioExpired,
        ExpirateRequest,
        ResolutionFailure,
    }

    /// <summary>Kind of ping socket.</summary>
    public enum Type
    {
        Icmp,
    }
}
