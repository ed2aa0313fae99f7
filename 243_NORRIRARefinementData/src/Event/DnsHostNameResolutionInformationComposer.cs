/*
 * Tracks DNS queries and reports how long each took to resolve, or that it failed. Every standard
 * query (response flag 0, opcode 0) is keyed by its 16-bit transaction ID and gets its own pending
 * task in m_activeQueries. That task waits either for a response with the same ID or for a
 * two-second timeout. A successful response yields a resolution time; an error response or a
 * qualifying timeout yields a failure. The request handler, the per-query tasks and the timeout
 * path all add to and remove from that one dictionary.
 */
#region Imports

using System;
using System.Net;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility.Event.Data;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Framework.Text;

#endregion // Imports

namespace NORRIRA.Refinement.Data.Event
{
    [ComposerDependency(MessageIdentity.DnsMessage)]
    [ComposerDependency(true)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    public class DnsHostNameResolutionInformationComposer : NORRIRA.InformationElement.DnsHostNameResolutionInformationComposer
    {
        /// <summary>
        /// Pending queries keyed by DNS transaction ID, with at most one task per ID; entries leave
        /// on success, on a data-caused timeout, or when a new query reuses the ID.
        /// </summary>
        private readonly Dictionary<int, IComposerTask> m_activeQueries;

        public DnsHostNameResolutionInformationComposer()
        {
            m_activeQueries = new Dictionary<int, IComposerTask>();
        }

        /// <summary>
        /// The returned task runs Handler, which drives both new-request intake and the pending
        /// per-query tasks.
        /// </summary>
        protected override IComposerTask OnActivate()
        {                
            return new IterativeComposerTask(Handler); 
        }

        #region Composer methods

        /// <summary>
        /// Returns a fresh instance, so the copy starts with an empty query table.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new DnsHostNameResolutionInformationComposer();
        }

        /// <summary>
        /// ToArray copies the pending tasks at this moment, so the handlers' later adds and removes
        /// do not change the array handed to Multi.
        /// </summary>
        private IEnumerator<IComposerTask> Handler()
        {
            yield return ComposerTaskBuilder.Multi (
                ComposerTaskBuilder.Receive<DnsMessage>(
                    msg => { return msg.IsMessage (MessageIdentity.DnsMessage); }
                    , OnDnsRequestMessage
                )
                , ComposerTaskBuilder.Multi(m_activeQueries.Values.ToArray())
            );
        }
       
        private void OnDnsRequestMessage(DnsMessage msg )
        {
            if (msg.TryDecodeMessage() && msg.DNSHeader.DNSFlags.Resp == 0 && msg.DNSHeader.DNSFlags.Opcode == 0)
            {
                // The two header bytes form the big-endian transaction ID, range 0 to 65535; for
                // example B1 = 0x12 and B2 = 0x34 give 0x1234 = 4660.
                int sessionId = ( (int)( msg.DNSHeader.IdentificationB1 << 8) 
                                  + (int)( msg.DNSHeader.IdentificationB2) );

                // A repeated ID drops the older pending query. Without this step, Add would throw
                // ArgumentException on the duplicate key.
                if( m_activeQueries.ContainsKey(sessionId))
                {
                    m_activeQueries.Remove(sessionId);
                }
                
                // For a query, the destination address is the server being asked.
                DnsHostNameResolutionInformation info = new DnsHostNameResolutionInformation(
                    ExtractDomainNames(msg.DNSHeader.OptionalQName)
                    , ExtractDestinationAddress(msg));

                m_activeQueries.Add (sessionId, new IterativeComposerTask<DnsQuerySession>
                    (new DnsQuerySession(){StartTime = msg.UtcTime, Info = info, SessionId=sessionId}
                    , HandleResponseOrTimeout )  );
            }
        }

        /// <summary>
        /// Whichever comes first wins: the two-second timeout counted from the query's own
        /// timestamp, or a decodable DNS message carrying the same transaction ID.
        /// </summary>
        private IEnumerator<IComposerTask> HandleResponseOrTimeout(DnsQuerySession session)
        {
            yield return 
                ComposerTaskBuilder.Choice (
                    ComposerTaskBuilder.Timeout( 
                          session.StartTime
                        , TimeSpan.FromSeconds(2.0d)
                        , delegate(Timeout t) 
                            { 
                                OnTimeout( t, session );
                            }
                        )
                    , ComposerTaskBuilder.Receive<DnsMessage> (
                        msg => { var dns = msg as DnsMessage;
                                 return msg.IsMessage (MessageIdentity.DnsMessage)
                                     && dns != null && dns.TryDecodeMessage()
                                     && ((int)(dns.DNSHeader.IdentificationB1 << 8)
                                         + (int)(dns.DNSHeader.IdentificationB2)) == session.SessionId; }
                        , delegate(DnsMessage msg) 
                            {                          
                                OnDnsResponseMessage(msg, session);                                
                            }
                        )
                );
        }

        /// <summary>
        /// Per-query state that the timeout and response paths need: start time, the request-side
        /// info, and the ID.
        /// </summary>
        class DnsQuerySession
        {
            public NORRIRA.DataModel.UtcTime StartTime { get; set; }
            public DnsHostNameResolutionInformation Info { get; set; }
            public int SessionId { get; set; }
        }

        /// <summary>
        /// A null question list yields an empty read-only collection; otherwise each question
        /// name's raw bytes are read as ASCII text.
        /// </summary>
        private static ReadOnlyCollection<NetworkAddress> ExtractDomainNames (IEnumerable<IeDNSQuestion> originalCollection)
        {
            List<NetworkAddress> domainList = new List<NetworkAddress>();

            if (originalCollection != null)
            {
                domainList.AddRange (
                    originalCollection.Select (
                        delegate(IeDNSQuestion query) { return new NetworkAddress(Encoding.ASCII.GetString (query.DNSName.Name)); }
                    )
                );
            }

            return new ReadOnlyCollection<NetworkAddress> (domainList);
        }

        /// <summary>
        /// The IPv4 bytes are taken in order B1 to B4, so 192, 0, 2, 1 gives 192.0.2.1. An IPv6
        /// address is returned as is, and a message with neither header gives null.
        /// </summary>
        private static System.Net.IPAddress ExtractSourceAddress(IPMessage msg)
        {
            List<byte> ipBytes = new List<byte> ();
            
            if (msg.IPHeader.OptionalIPv4Header != null)
            {
                ipBytes.Add (msg.IPHeader.OptionalIPv4Header.SourceAddrB1);
                ipBytes.Add (msg.IPHeader.OptionalIPv4Header.SourceAddrB2);
                ipBytes.Add (msg.IPHeader.OptionalIPv4Header.SourceAddrB3);
                ipBytes.Add (msg.IPHeader.OptionalIPv4Header.SourceAddrB4);
                return new System.Net.IPAddress (ipBytes.ToArray ());
            }
            else if (msg.IPHeader.OptionalIPv6Header != null)
            {
                return msg.IPHeader.OptionalIPv6Header.SourceIpAddress;
            }
            
            return null;
        }

        /// <summary>
        /// Same byte order and null rule as ExtractSourceAddress, applied to the destination
        /// fields.
        /// </summary>
        private static System.Net.IPAddress ExtractDestinationAddress(IPMessage msg)
        {
            List<byte> ipBytes = new List<byte> ();
            IPAddress destAddr = null;
            
            if (msg.IPHeader.OptionalIPv4Header != null)
            {
                ipBytes.Add (msg.IPHeader.OptionalIPv4Header.DestAddrB1);
                ipBytes.Add (msg.IPHeader.OptionalIPv4Header.DestAddrB2);
                ipBytes.Add (msg.IPHeader.OptionalIPv4Header.DestAddrB3);
                ipBytes.Add (msg.IPHeader.OptionalIPv4Header.DestAddrB4);
                destAddr = new System.Net.IPAddress (ipBytes.ToArray ());
            }   
            else if (msg.IPHeader.OptionalIPv6Header != null)
            {
                destAddr = msg.IPHeader.OptionalIPv6Header.DestinationIpAddress;
            }    
            
            return destAddr;
        }
        
        private void OnDnsResponseMessage(DnsMessage msg, DnsQuerySession session)
        {
            if (msg.TryDecodeMessage())
            {
                // The ID is recomputed here so the pending-entry check reads the dictionary as it
                // is now.
                int sessionId = ((int)(msg.DNSHeader.IdentificationB1 << 8)
                      + (int)(msg.DNSHeader.IdentificationB2));
                if (msg.DNSHeader.DNSFlags.Resp == 1
                    && msg.DNSHeader.DNSFlags.Opcode == 0
                    && msg.DNSHeader.DNSFlags.RCode == 0
                    && m_activeQueries.ContainsKey(sessionId))
                {
                    m_activeQueries.Remove(sessionId);

                    // Elapsed time runs from query to response; a query at 10.000 s answered at
                    // 10.150 s gives 150 ms.
                    var queryTime = msg.UtcTime - session.StartTime;

                    // In a response the source address is the answering server, so it matches the
                    // destination recorded for the query.
                    DnsHostNameResolutionInformation info = new DnsHostNameResolutionInformation(queryTime
                    , ExtractDomainNames(msg.DNSHeader.OptionalQName)
                    , ExtractSourceAddress(msg));

                    CreateDnsHostNameResolutionTime(msg.UtcTime, info);
                }
                else if (msg.DNSHeader.DNSFlags.Resp == 1
                         && msg.DNSHeader.DNSFlags.RCode > 0 
                         && msg.DNSHeader.DNSFlags.Opcode == 0
                         && m_activeQueries.ContainsKey(sessionId))
                {
                    // Failure info comes from the stored query rather than the response, and this
                    // branch leaves the dictionary entry in place.
                    CreateDnsHostNameResolutionFailure(msg.UtcTime, session.Info);
                }
            }

        }
        
        private void OnTimeout(Timeout timeout, DnsQuerySession session)
        {
            // Only a timeout caused by a data message reports a failure and frees the ID. Any
            // other cause leaves the entry untouched.
            if (Refinement.Utility.DataRefinementHelperFunctions.IsDataMessage (timeout.Cause))
            {
                base.CreateDnsHostNameResolutionFailure (timeout.UtcTime, session.Info);

                m_activeQueries.Remove(session.SessionId);
            }
        }
        
        #endregion // Composer methods
    }
}
