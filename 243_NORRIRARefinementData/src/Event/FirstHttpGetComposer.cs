/*
 * Emits one first-HTTP-GET event per session from whichever source comes first: a decoded plain
 * GET request, the first HTTPS application-data record, or a FirstHttpGet KPI marker message. Each
 * handler checks and sets the shared per-session isKpiMarkerTriggered flag, so once one source
 * creates the event, the others are ignored for that session. A Start of an HttpGet or WapGet
 * service clears both per-session collections, so the same session identity can then produce a new
 * event.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Data.Utility;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.ServiceModel;
using ServiceType = NORRIRA.Decoder.Messages.Data.ServiceType;

namespace NORRIRA.Refinement.Data.Event
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.RefinementData)]
    [ComposerDependency(NORRIRA.IdentityRepository.ServiceIdentity.HttpGet)]
    [ComposerDependency(NORRIRA.IdentityRepository.ServiceIdentity.WapGet)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HttpsRequest)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.DataServicesKpiMarker)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HttpGetRequest)]
    public class FirstHttpGetComposer : NORRIRA.InformationElement.FirstHttpGetComposer
    {
        /// <summary>
        /// Per-session flag shared by all three event sources. It is only ever set to true or
        /// removed, so a present key means the session's event already exists.
        /// </summary>
        private readonly Dictionary<int, bool> isKpiMarkerTriggered;
        /// <summary>
        /// Sessions whose event came from a GET or HTTPS request. The KPI marker path does not add
        /// entries here and relies on the flag above alone.
        /// </summary>
        private readonly HashSet<int> firstHttpGetIsCreated;

        protected override IComposerTask OnActivate()
        {
            var tasks = new IComposerTask[]
            {
                ComposerTaskBuilder.Receive<HttpGetRequest>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HttpGetRequest), OnHttpGetRequest),
                ComposerTaskBuilder.Receive<HttpsRequest>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HttpsRequest), OnHttpsRequest),
                ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation),
                ComposerTaskBuilder.Receive<DataServicesKpiMarkerMessage>(msg => msg.IsMessage(MessageIdentity.DataServicesKpiMarker), OnDataServicesKpiMarkerMessage)
            };

            // Choice lets any of the four receivers take each item, so the handlers coordinate
            // only through the two per-session fields.
            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault()
        {
            return new FirstHttpGetComposer();
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            // Only Start is acted on. Other actions leave the session state in place, so repeats
            // stay blocked until a new Start arrives.
            switch (si.Action)
            {
                case ServiceAction.Start:
                    OnServiceStart(si);
                    break;
            }
        }

        private void OnHttpGetRequest(HttpMessage msg)
        {
            // All four conditions must hold: the decode succeeds, no event exists yet for the
            // session, the header text begins with the case-sensitive verb GET, and the HTTP,
            // Youtube or SPDY type check passes. A lowercase get is ignored.
            if (msg.TryDecodeMessage() && !this.firstHttpGetIsCreated.Contains(msg.SessionIdentity)
                && msg.HttpHeader.StringValue.StartsWith("GET", StringComparison.Ordinal)
                && msg.IsServiceTypeOrNone(ServiceType.HTTP, ServiceType.Youtube, ServiceType.SPDY))
            {
                ServiceType? optionalServiceType = msg.IpSnifferHeader.OptionalServiceType;
                // A request whose sniffer header has no optional service type produces nothing,
                // even after passing the checks above.
                if (optionalServiceType.HasValue && (!isKpiMarkerTriggered.ContainsKey(msg.SessionIdentity) || !isKpiMarkerTriggered[msg.SessionIdentity]))
                {
                    isKpiMarkerTriggered[msg.SessionIdentity] = true;
                    // The event time is rebuilt from the sniffer header's high and low Windows
                    // file time parts in the message's time zone, instead of using UtcTime
                    // directly.
                    var utcTime = TimeConverter.FromWindowsFileTime(msg.IpSnifferHeader.TimestampHigh, msg.IpSnifferHeader.TimestampLow, msg.UtcTime.TimeZoneInfo);
                    var dataServiceType = DataServiceTypeConverter.Convert(optionalServiceType.Value);
                    // A converted type of None falls back to Http, so this path never reports
                    // None.
                    Create(utcTime, new NORRIRA.InformationElement.DataServiceTypeAndSessionIdentity(dataServiceType == NORRIRA.InformationElement.DataServiceType.None ? NORRIRA.InformationElement.DataServiceType.Http : dataServiceType, msg.SessionIdentity));
                    this.firstHttpGetIsCreated.Add(msg.SessionIdentity);
                }
            }
        }

        private void OnHttpsRequest(HttpsRequest msg)
        {
            if (msg.TryDecodeMessage() && !this.firstHttpGetIsCreated.Contains(msg.SessionIdentity))
            {
                // Only an HTTPS record flagged as application data counts, and its event is always
                // typed Http.
                if (msg.HttpsHeader.IsApplicationData && (!isKpiMarkerTriggered.ContainsKey(msg.SessionIdentity) || !isKpiMarkerTriggered[msg.SessionIdentity]))
                {
                    isKpiMarkerTriggered[msg.SessionIdentity] = true;
                    var utcTime = TimeConverter.FromWindowsFileTime(msg.IpSnifferHeader.TimestampHigh, msg.IpSnifferHeader.TimestampLow, msg.UtcTime.TimeZoneInfo);
                    Create(utcTime, new NORRIRA.InformationElement.DataServiceTypeAndSessionIdentity(NORRIRA.InformationElement.DataServiceType.Http, msg.SessionIdentity));
                    this.firstHttpGetIsCreated.Add(msg.SessionIdentity);
                }
            }
        }

        private void OnServiceStart(ServiceInformation si)
        {
            if (si.Identity == ServiceIdentity.HttpGet || si.Identity == ServiceIdentity.WapGet)
            {
                // Clearing both collections on a new HttpGet or WapGet start lets the session
                // identity yield a fresh event. Starts of other services change nothing.
                this.firstHttpGetIsCreated.Remove(si.SessionIdentity);
                if (this.isKpiMarkerTriggered.ContainsKey(si.SessionIdentity))
                {
                    this.isKpiMarkerTriggered.Remove(si.SessionIdentity);
                }
            }
        }

        private void OnDataServicesKpiMarkerMessage(DataServicesKpiMarkerMessage msg)
        {
            // Only the FirstHttpGet marker is handled. This path uses the message's own UtcTime
            // and converted type with no None-to-Http fallback, and it does not add to
            // firstHttpGetIsCreated.
            if (msg.TryDecodeMessage() && msg.KpiMarker == NORRIRA.Business.DataServicesKpiMarker.FirstHttpGet)
            {
                if (!isKpiMarkerTriggered.ContainsKey(msg.SessionIdentity) || !isKpiMarkerTriggered[msg.SessionIdentity])
                {
                    isKpiMarkerTriggered[msg.SessionIdentity] = true;
					var infoelement = new NORRIRA.InformationElement.DataServiceTypeAndSessionIdentity(DataServiceTypeConverter.Convert(msg.ServiceType), msg.SessionIdentity);
                    Create(msg.UtcTime, infoelement);
                }
            }
        }

		public FirstHttpGetComposer() : base()
		{
			isKpiMarkerTriggered = new Dictionary<int, bool>();
            firstHttpGetIsCreated = new HashSet<int>();
		}
    }
}
