// DartDnsResolver.cs

namespace NORRIRA.Equipment.Data
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Threading;
    using NORRIRA.Business;
    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;

    using Dart.Sockets;
    using Dns = Dart.Sockets.Dns;
    using IPEndPoint = Dart.Sockets.IPEndPoint;

    /// <summary>
    /// Resolves a host name to IP addresses with a Dart.Sockets Dns component and presents the
    /// result synchronously: Resolve starts the lookup on the component's worker, then blocks on
    /// resolveDone until DnsUserState, DnsError or disposal signals it. Set DnsServers and
    /// LocalIPAddress before calling Resolve for a host name, because that path iterates the server
    /// list and binds the query socket to the local address.
    /// </summary>
    internal class DartDnsResolver : IDisposableImpl, IDnsResolver
    {
        #region Implementation of IDnsResolver

        /// <summary>
        /// The receive timeout for each DNS query socket. Resolve waits this value plus 1000 ms,
        /// 11000 ms in all, so the socket timeout can fire and be reported first.
        /// </summary>
        private const int SocketTimeoutInMs = 10000;

        private readonly DataServiceMediator mediator;

        private Dns dns;

        /// <summary>
        /// Written by DnsUserState and read by Resolve after the wait. It is the only channel that
        /// carries the addresses back to the caller.
        /// </summary>
        private IList<IPAddress> resolvedResult = null;
        /// <summary>
        /// An auto-reset event, so each Set releases one WaitOne and then rearms. It is set on
        /// success, on error and on dispose.
        /// </summary>
        private AutoResetEvent resolveDone = new AutoResetEvent(false);

        /// <summary>
        /// An address that already holds an IP is returned as a one-element result with no lookup.
        /// A host name is resolved over the network. The result is empty if the wait times out or
        /// nothing was stored.
        /// </summary>
        public IList<IPAddress> Resolve(NetworkAddress networkAddress, int localPort)
        {
            var ipAddress = networkAddress.IPAddress;
            IList<IPAddress> addresses = new List<IPAddress>();

            if (ipAddress == null)
            {
                // The server list is rebuilt on every call, so a changed DnsServers property
                // applies to the next lookup and old entries do not pile up.
                dns.Servers.Clear();

                foreach (var serverIPAddress in this.DnsServers)
                {
                    dns.Servers.Add(new IPEndPoint(serverIPAddress.ToString(), 53));
                }

                // ExecuteResolve runs with the host name as its state object, and the query socket
                // binds to LocalIPAddress and localPort.
                dns.Start(ExecuteResolve, new IPEndPoint(this.LocalIPAddress, localPort), new object[] { networkAddress.Address });

                if (this.resolveDone.WaitOne(TimeSpan.FromMilliseconds(SocketTimeoutInMs + 1000)))
                {
                    if (this.resolvedResult != null)
                    {
                        addresses = this.resolvedResult;
                    }
                }
            }
            else
            {
                addresses.Add(ipAddress);
            }

            // The caller gets a new array, not the list object shared with the event handler.
            return (addresses.ToArray());
        }

        #endregion

        #region Construct

        /// <summary>
        /// The event handlers are wired here, so results marshalled from ExecuteResolve reach
        /// DnsUserState and errors reach DnsError.
        /// </summary>
        public DartDnsResolver(DataServiceMediator mediator)
        {
            if (mediator == null)
            {
                throw new ArgumentNullException("mediator");
            }

            this.dns = new Dns();
            this.dns.UserState += this.DnsUserState;
            this.dns.Error += this.DnsError;
            this.mediator = mediator;
        }
        #endregion

        #region Public Properties

        public IPAddress LocalIPAddress { private get; set; }

        public IList<IPAddress> DnsServers { private get; set; }

        #endregion

        #region Implementation of IDisposableImpl

        /// <summary>
        /// Setting resolveDone before disposing it releases a Resolve call still blocked in
        /// WaitOne, which then returns an empty result.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (this.dns != null)
                {
                    this.dns.UserState -= this.DnsUserState;
                    this.dns.Error -= this.DnsError;
                    this.dns.Dispose();
                    this.dns = null;
                }

                if (this.resolveDone != null)
                {
                    this.resolveDone.Set();
                    this.resolveDone.Dispose();
                    this.resolveDone = null;
                }
            }
        }
        #endregion

        #region Private Method

        /// <summary>
        /// The worker callback. It never returns data directly. Addresses are marshalled as
        /// UserState for DnsUserState, and exceptions go to DnsError. If the list is null or empty,
        /// only a trace is written and no event is raised, so Resolve waits out its full timeout.
        /// </summary>
        private void ExecuteResolve(DnsSlave dnsSlave, object state)
        {
            var argumets = (object[])state;
            try
            {
                dnsSlave.Socket.ReceiveTimeout = DartDnsResolver.SocketTimeoutInMs;
                var hostEntry = dnsSlave.GetHostEntry(argumets[0].ToString());
                if (hostEntry != null && hostEntry.AddressList.Any())
                {
                    // The component is null after disposal, so a lookup that finishes late is
                    // dropped.
                    if (this.dns != null)
                    {
                        this.dns.Marshal("DnsUserStateEvent", hostEntry.AddressList);
                    }
                }
                else
                {
                    this.Trace(TraceEventType.Error, "ExecuteResolve: DNS entry list is not accessible.");
                }
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                this.Trace(
                    TraceEventType.Error,
                    "DNS resolver has faced some connection problem. [Exception: {0}] [Inner: {1}]",
                    ex,
                    ex.InnerException != null ? ex.InnerException.ToString() : string.Empty);

                if (this.dns != null)
                {
                    this.dns.Marshal(ex);
                }
            }
            catch (ArgumentException ex)
            {
                this.Trace(
                    TraceEventType.Warning, 
                    "An error occurred while trying to map the host name to IP address. [Exception: {0}] [Inner: {1}]",
                    ex,
                    ex.InnerException != null ? ex.InnerException.ToString() : string.Empty);

                if (this.dns != null)
                {
                    this.dns.Marshal(ex);
                }
            }
        }

        /// <summary>
        /// Marshal delivers the AddressList as the UserState. It is copied into a new list, and the
        /// waiting Resolve is then released.
        /// </summary>
        private void DnsUserState(object sender, UserStateEventArgs e)
        {
            IPAddress[] addressList = (IPAddress[])e.UserState;

            this.resolvedResult = new List<IPAddress>(addressList);

            if (this.resolveDone != null)
            {
                this.resolveDone.Set();
            }
        }
        
        /// <summary>
        /// The event is signalled even when no exception is present, so Resolve stops waiting
        /// whenever an error is reported.
        /// </summary>
        private void DnsError(object sender, ErrorEventArgs e)
        {
            Exception ex = e.GetException();
            if (ex != null)
            {
                this.Trace(
                     TraceEventType.Error,
                     "DnsError: Got an error while trying to resolve network address. [Exception: {0}] [Inner: {1}]",
                     ex,
                     ex.InnerException != null ? ex.InnerException.ToString() : string.Empty);
            }

            if (this.resolveDone != null)
            {
                this.resolveDone.Set();
            }
        }

        /// <summary>
        /// When the mediator exposes a data channel label, trace entries are tagged with its
        /// content. Otherwise they are written untagged.
        /// </summary>
        private void Trace(TraceEventType severity, string format, params object[] arguments)
        {
            Label label = this.mediator.DataChannelLabel;

            if (label != null)
            {
                Tracer.Write(TraceCategory.Connect, severity, new TraceLabel(label.Content), format, arguments);
                return;
            }

            Tracer.Write(TraceCategory.Connect, severity, format, arguments);
        }

        #endregion
    }
}
