/*
 * Emits one first-HTTP-POST event per session from either a decoded POST request or a
 * FirstHttpPost KPI marker message, whichever comes first. Both handlers share the per-session
 * isKpiMarkerTriggered flag, and an HttpPost service Start clears it together with
 * firstHttpPostIsCreated. ServiceInformation also maintains activeSessions, adding on Start and
 * removing on any other action; only the SPDY fallback for session 0 reads it.
 */
using System;
using System.Collections.Generic;
using DataModel = NORRIRA.DataModel;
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
	[ComposerDependency(NORRIRA.IdentityRepository.ServiceIdentity.HttpPost)]
	[ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.DataServicesKpiMarker)]
	[ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HttpPostRequest)]
	public class FirstHttpPostComposer : NORRIRA.InformationElement.FirstHttpPostComposer
	{
		private readonly Dictionary<int, bool> isKpiMarkerTriggered;
		private readonly HashSet<int> firstHttpPostIsCreated;
		/// <summary>
		/// Sessions with an HttpPost service that has started and not stopped. PocketFallback only
		/// looks up identity 0.
		/// </summary>
		private readonly HashSet<int> activeSessions;

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<HttpPostRequest>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HttpPostRequest), OnHttpPostRequest),
                ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation),
				ComposerTaskBuilder.Receive<DataServicesKpiMarkerMessage>(msg => msg.IsMessage(MessageIdentity.DataServicesKpiMarker), OnDataServicesKpiMarkerMessage));
		}

		protected override IComposer OnCreateDefault()
		{
			return new FirstHttpPostComposer();
		}

		private void OnServiceInformation(ServiceInformation si)
		{
			// Every non-Start action, not just an explicit stop, is routed to OnServiceStop.
			switch(si.Action)
			{
				case ServiceAction.Start:
					OnServiceStart(si);
					break;
				default:
					OnServiceStop(si);
					break;
			}
		}

		//Decide if the pocket fallback observability message should be used
		private bool PocketFallback(HttpMessage msg)
		{
			// Example: a SPDY POST in session 0 while an HttpPost service on session 0 is active
			// returns true. The same message after that service stops, or a SPDY POST in session
			// 5, returns false.
			if (!msg.IsServiceTypeOrNone(ServiceType.SPDY))
			{
				return false;
			}
			else if (msg.SessionIdentity == 0)
			{
				return activeSessions.Contains(0);
			}
			else
			{
				return false;
			}
		}

		private void OnHttpPostRequest(HttpMessage msg)
		{
			// A POST passes if the HTTP2/Youtube type check holds or if PocketFallback accepts it.
			// The verb comparison is case-sensitive, so a lowercase post is ignored.
			if (msg.TryDecodeMessage() && !this.firstHttpPostIsCreated.Contains(msg.SessionIdentity)
				&& msg.HttpHeader.StringValue.StartsWith("POST", StringComparison.Ordinal)
				&& (msg.IsServiceTypeOrNone(ServiceType.HTTP2, ServiceType.Youtube) || PocketFallback(msg)))
			{
				ServiceType? optionalServiceType = msg.IpSnifferHeader.OptionalServiceType;
				// A request without an optional service type in its sniffer header creates
				// nothing.
				if (optionalServiceType.HasValue && (!isKpiMarkerTriggered.ContainsKey(msg.SessionIdentity) || !isKpiMarkerTriggered[msg.SessionIdentity]))
				{
					isKpiMarkerTriggered[msg.SessionIdentity] = true;
					var utcTime = TimeConverter.FromWindowsFileTime(msg.IpSnifferHeader.TimestampHigh, msg.IpSnifferHeader.TimestampLow, msg.UtcTime.TimeZoneInfo);
					var dataServiceType = DataServiceTypeConverter.Convert(optionalServiceType.Value);

					// None falls back to HttpPost, so this path never reports None.
					Create(utcTime, new NORRIRA.InformationElement.DataServiceTypeAndSessionIdentity(dataServiceType == NORRIRA.InformationElement.DataServiceType.None ? NORRIRA.InformationElement.DataServiceType.HttpPost : dataServiceType, msg.SessionIdentity));
					this.firstHttpPostIsCreated.Add(msg.SessionIdentity); //to block additional POST:s in same session
				}
			}
		}

		private void OnServiceStart(ServiceInformation si)
		{
			if (si.Identity == ServiceIdentity.HttpPost)
			{
				// A new HttpPost start clears this session's earlier event state so its identity
				// can yield another event.
				this.firstHttpPostIsCreated.Remove(si.SessionIdentity);
				if (this.isKpiMarkerTriggered.ContainsKey(si.SessionIdentity))
				{
					this.isKpiMarkerTriggered.Remove(si.SessionIdentity);
				}
				this.activeSessions.Add(si.SessionIdentity);
			}
		}

		private void OnServiceStop(ServiceInformation si)
		{
			if (si.Identity == ServiceIdentity.HttpPost)
			{
				this.activeSessions.Remove(si.SessionIdentity);
			}
		}

		private void OnDataServicesKpiMarkerMessage(DataServicesKpiMarkerMessage msg)
		{
			// Uses the message's own time and converted type with no None fallback, and leaves
			// firstHttpPostIsCreated untouched.
			if (msg.TryDecodeMessage() && msg.KpiMarker == NORRIRA.Business.DataServicesKpiMarker.FirstHttpPost)
			{
				if (!isKpiMarkerTriggered.ContainsKey(msg.SessionIdentity) || !isKpiMarkerTriggered[msg.SessionIdentity])
				{
					isKpiMarkerTriggered[msg.SessionIdentity] = true;
					var infoelement = new NORRIRA.InformationElement.DataServiceTypeAndSessionIdentity(DataServiceTypeConverter.Convert(msg.ServiceType), msg.SessionIdentity);
					Create(msg.UtcTime, infoelement);
				}
			}
		}

		public FirstHttpPostComposer() : base()
		{
			isKpiMarkerTriggered = new Dictionary<int, bool>();
			firstHttpPostIsCreated = new HashSet<int>();
			activeSessions = new HashSet<int>();
		}
	}
}
