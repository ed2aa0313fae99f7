/*
 * Tracks DNS queries reported by the device and turns each into a resolution-time event or a
 * failure event. Handler loops forever, and each round waits on two things: a receiver for new
 * request reports and the tasks for pending queries. OnOnDeviceHttpDnsReportRequest adds a task to
 * activeQueries, keyed by message id. Through HandleResponseOrTimeout, each task then either
 * handles a response report or times out. The response and timeout paths remove entries from
 * activeQueries, so that dictionary is the state all these methods share.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.OnDeviceHttp;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Event;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Data;
using NORRIRA.Refinement.Utility.Event.Data;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.OnDevice.Event
{
    [ComposerProducerIdentity(ProducerIdentity.OnDevice)]
    [ComposerDependency(MessageIdentity.OnDeviceHttpDnsReport)]
    [ComposerDependency(true)]
    public class DnsHostNameResolutionInformationComposer : NORRIRA.InformationElement.DnsHostNameResolutionInformationComposer
    {
        /// <summary>
        /// Pending query tasks, keyed by the DNS message id; a request that reuses an id replaces
        /// the older entry.
        /// </summary>
        private readonly Dictionary<int, IComposerTask> activeQueries;

        public DnsHostNameResolutionInformationComposer()
        {
            this.activeQueries = new Dictionary<int, IComposerTask>();
        }

        protected override IComposerTask OnActivate()
        {
            return new IterativeComposerTask(Handler);
        }


        protected override IComposer OnCreateDefault()
        {
            return new DnsHostNameResolutionInformationComposer();
        }
        
        private IEnumerator<IComposerTask> Handler()
        {
            // Handle DnsQueries and multiple requests as they come through
            while (true)
            {
                // The pending tasks are copied with ToArray on each round, so a query added during
                // this round is only waited on from the next round.
                yield return
                    ComposerTaskBuilder.Multi(
                        ComposerTaskBuilder.Receive<OnDeviceHttpDnsReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceHttpDnsReport), this.OnOnDeviceHttpDnsReportRequest),
                        ComposerTaskBuilder.Multi(activeQueries.Values.ToArray())
                    );
            }
        }

        private IEnumerator<IComposerTask> HandleResponseOrTimeout(DnsQuerySession session)
        {
            // Whichever comes first wins: two seconds after the request's packet time, or a DNS
            // report handled as a response. For a request at 10.000 s, the window ends at 12.000
            // s.
            yield return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Timeout(session.StartTime, TimeSpan.FromSeconds(2), timeout => this.OnTimeout(timeout, session)),
                    ComposerTaskBuilder.Receive<OnDeviceHttpDnsReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceHttpDnsReport), msg => this.OnOnDeviceHttpDnsReportResponse(msg, session)));
        }

        private class DnsQuerySession
        {
            public UtcTime StartTime { get; set; }
            public DnsHostNameResolutionInformation Info { get; set; }
            public int SessionId { get; set; }
        }

        private void OnOnDeviceHttpDnsReportRequest(OnDeviceHttpDnsReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only read if it is a request message
                if (msg.flagType == 0 && msg.flagOperationCode == 0)
                {
                    int messageId = (int)msg.messageId;

                    // Read request, save it in activeQueries
                    if (msg.dnsServerLength > 0)
                    {
                        if (msg.domainNameLength > 0)
                        {
                            // The domain name and server are read only after both lengths were
                            // found positive. They are stored in the session so that a later
                            // failure event can report them.
                            var info = new DnsHostNameResolutionInformation(ExtractDomainNames(msg.OptionaldomainName.utf8String.String), ExtractDnsServer(msg.OptionaldnsServer.utf8String.String));

                            // Check if SessionId already exists, if so, remove it
                            if (activeQueries.ContainsKey(messageId))
                            {
                                activeQueries.Remove(messageId);
                            }

                            // The session's start time is the request's packet time, which later
                            // sets both the timeout window and the measured resolution time.
                            activeQueries.Add(messageId, new IterativeComposerTask<DnsQuerySession>(
                                new DnsQuerySession
                                {
                                    StartTime = TimeConverter.FromUnixTime(msg.PacketTime),
                                    Info = info,
                                    SessionId = messageId
                                }, HandleResponseOrTimeout));
                        }
                    }
                }
                
            }
        }

        private static IPAddress ExtractDnsServer(string dnsServer)
        {
            return new IPAddress(dnsServer.Split('.').Select(add => byte.Parse(add, System.Globalization.CultureInfo.CurrentCulture)).ToArray());
        }

        private void OnOnDeviceHttpDnsReportResponse(OnDeviceHttpDnsReport msg, DnsQuerySession session)
        {
            if (msg.TryDecodeMessage())
            {
                int messageId = (int)msg.messageId;

                // Only read if it is a response message
                if (msg.flagType == 1)
                {
                    // Responses whose id is no longer pending, for example one already answered or
                    // timed out, are ignored.
                    if (activeQueries.ContainsKey(messageId))
                    {
                        if (msg.flagOperationCode == 0 && msg.flagReturnCode == 0)
                        {
                            // The entry is removed before the event is created. The time is the
                            // response packet time minus the request start, so a request at 10.000
                            // s answered at 10.150 s gives 150 ms.
                            activeQueries.Remove(messageId);

                            // Read response
                            CreateDnsHostNameResolutionTime(TimeConverter.FromUnixTime(msg.PacketTime), new DnsHostNameResolutionInformation(TimeConverter.FromUnixTime(msg.PacketTime) - session.StartTime, ExtractDomainNames(msg.OptionaldomainName.utf8String.String), ExtractDnsServer(msg.OptionaldnsServer.utf8String.String)));
                        }
                        else if (msg.flagReturnCode > 0 && msg.flagOperationCode == 0)
                        {
                            // A nonzero return code produces a failure carrying the request's
                            // stored domain and server; this branch does not remove the entry from
                            // activeQueries.
                            CreateDnsHostNameResolutionFailure(TimeConverter.FromUnixTime(msg.PacketTime), session.Info);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Wraps the single domain string as a read-only list holding exactly one address.
        /// </summary>
        private static ReadOnlyCollection<NetworkAddress> ExtractDomainNames(string domainName)
        {
            var domainNames = new List<NetworkAddress>();
            domainNames.Add(new NetworkAddress(domainName));

            return new ReadOnlyCollection<NetworkAddress>(domainNames);
        }

        private void OnTimeout(Timeout timeout, DnsQuerySession session)
        {
            // Only a timeout whose cause is a data message creates a failure and clears the
            // pending entry; other causes do nothing here.
            if (timeout.Cause.IsDataMessage())
            {
                CreateDnsHostNameResolutionFailure(timeout.UtcTime, session.Info);
                activeQueries.Remove(session.SessionId);
            }
        }

    }
}
