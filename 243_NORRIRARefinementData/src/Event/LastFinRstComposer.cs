/*
 * Records the last TCP FIN or RST seen on each tracked HTTP, FTP, ping or WAP session and reports
 * it when the service ends. A start registers the session, and decoded TCP signal packets for that
 * session overwrite the stored flag and its time. A stop or modify then emits a last-FIN or
 * last-RST event carrying that time and clears the session from all three dictionaries.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Data.Utility;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.Event
{
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(MessageIdentity.TcpSignalPacketMessage)]
    [ComposerDependency(ServiceIdentity.HttpGet)]
    [ComposerDependency(ServiceIdentity.HttpPost)]
    [ComposerDependency(ServiceIdentity.FtpDownload)]
    [ComposerDependency(ServiceIdentity.FtpUpload)]
    [ComposerDependency(ServiceIdentity.Ping)]
    [ComposerDependency(ServiceIdentity.WapGet)]
    public class LastFinRstComposer : NORRIRA.InformationElement.LastFinRstComposer
    {
        /// <summary>
        /// Bit masks into the TCP header flags: FIN is bit 0 and RST is bit 2.
        /// </summary>
        private const int TcpFlagRst = 0x04;
        private const int TcpFlagFin = 0x01;
        /// <summary>
        /// Per session, which of the two flags was seen last. It only ever holds TcpFlagFin or
        /// TcpFlagRst.
        /// </summary>
        private readonly Dictionary<int, int> lastFinRstPerSession;
        /// <summary>
        /// Time of the packet that set the flag above. It is always written together with that
        /// flag.
        /// </summary>
        private readonly Dictionary<int, UtcTime> lastFinRstTimePerSession;
        /// <summary>
        /// Sessions of the six tracked services, added on start. TCP packets for any other session
        /// are ignored.
        /// </summary>
        private readonly Dictionary<int, ServiceIdentity> serviceIdPerSession;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<ServiceInformation>(si => si.IsServiceInformation(),
                                                                                              OnServiceInformation),
                                              ComposerTaskBuilder.Receive<TcpSignalPacketMessage>(msg => msg.IsMessage(MessageIdentity.TcpSignalPacketMessage),
                                                                                                  OnTcpSignalPacketMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new LastFinRstComposer();
        }
        private void OnServiceInformation(ServiceInformation si)
        {
	        switch (si.Action)
	        {
		        case ServiceAction.Start:
			        OnServiceStart(si);
			        break;
				// Modify is handled like Stop here, so a modified service reports and clears its
				// state.
				case ServiceAction.Stop:
				case ServiceAction.Modify:
			        OnServiceStop(si);
			        break;
	        }
        }
	    private void OnServiceStart(ServiceInformation si)
	    {
		    switch (si.Identity)
		    {
				case ServiceIdentity.HttpGet:
				case ServiceIdentity.HttpPost:
				case ServiceIdentity.FtpDownload:
				case ServiceIdentity.FtpUpload:
				case ServiceIdentity.Ping:
				case ServiceIdentity.WapGet:
			        // Indexer assignment overwrites, so a repeated start for one session keeps a
			        // single entry holding the latest identity.
			        serviceIdPerSession[si.SessionIdentity] = si.Identity;
					
			        break;
		    }
	    }
	    private void OnServiceStop(ServiceInformation si)
	    {
		    switch (si.Identity)
		    {
				case ServiceIdentity.HttpGet:
				case ServiceIdentity.HttpPost:
				case ServiceIdentity.FtpDownload:
				case ServiceIdentity.FtpUpload:
				case ServiceIdentity.Ping:
				case ServiceIdentity.WapGet:
			        // A session that saw no FIN or RST fails this check, emits nothing and keeps
			        // its service entry, so later TCP packets for it are still recorded.
			        if (serviceIdPerSession.ContainsKey(si.SessionIdentity) && lastFinRstPerSession.ContainsKey(si.SessionIdentity) && lastFinRstTimePerSession.ContainsKey(si.SessionIdentity))
			        {
				        switch (lastFinRstPerSession[si.SessionIdentity])
				        {
				            case TcpFlagFin:
                                    // The event is stamped with the stop time but carries the
                                    // packet time. For example, a FIN at 5 s followed by a stop at
                                    // 7 s gives an event at 7 s that holds 5 s.
                                    CreateLastFin(si.UtcTime, new ReceivedTimeWithDataServiceTypeAndSessionIdentity(DataServiceTypeConverter.Convert(si.Identity, si), si.SessionIdentity, (UtcTime)lastFinRstTimePerSession[si.SessionIdentity]));
                                    break;
				            case TcpFlagRst:
                                    CreateLastRst(si.UtcTime, new ReceivedTimeWithDataServiceTypeAndSessionIdentity(DataServiceTypeConverter.Convert(si.Identity, si), si.SessionIdentity, (UtcTime)lastFinRstTimePerSession[si.SessionIdentity]));
                                    break;
				        }
				        serviceIdPerSession.Remove(si.SessionIdentity);
				        lastFinRstPerSession.Remove(si.SessionIdentity);
				        lastFinRstTimePerSession.Remove(si.SessionIdentity);
			        }

			        break;
		    }
	    }
				
	    private void OnTcpSignalPacketMessage(TcpSignalPacketMessage msg)
        {
            if (msg.TryDecodeMessage() && serviceIdPerSession.ContainsKey(msg.SessionIdentity))
            {   
                // FIN is tested first, so a packet with both flags set (0x05) is stored as FIN.
                // Packets with neither flag, such as plain ACKs, leave the stored value unchanged.
                if ((msg.TcpHeaderFlags & TcpFlagFin) == TcpFlagFin)
                {
                    lastFinRstPerSession[msg.SessionIdentity] = TcpFlagFin;
                    lastFinRstTimePerSession[msg.SessionIdentity] = msg.UtcTime;
                } else if ((msg.TcpHeaderFlags & TcpFlagRst) == TcpFlagRst)
                {
                    lastFinRstPerSession[msg.SessionIdentity] = TcpFlagRst;
                    lastFinRstTimePerSession[msg.SessionIdentity] = msg.UtcTime;
                }
            }
        }

        public LastFinRstComposer()
        {
            lastFinRstPerSession = new Dictionary<int, int>();
            lastFinRstTimePerSession = new Dictionary<int, UtcTime>();
            serviceIdPerSession = new Dictionary<int, ServiceIdentity>();
        }
    }
}
