/*
 * Emits a first-packet-with-content event from FirstPacketWithContent KPI marker messages, at most
 * once per session identity for the life of the instance. A service Start whose settings turn on
 * ExcludeFromKpiEventOutput marks that session as excluded, and later markers for it are dropped.
 * Neither per-session collection is cleared here, so exclusions and created events persist across
 * later starts of the same session identity.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using DataModel = NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Refinement.Data.Utility;

namespace NORRIRA.Refinement.Data.Event
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.RefinementData)]
    [ComposerDependency(ServiceIdentity.Http)]
    [ComposerDependency(ServiceIdentity.FtpDownload)]
    [ComposerDependency(MessageIdentity.DataServicesKpiMarker)]
    public class FirstPacketWithContentComposer : NORRIRA.InformationElement.FirstPacketWithContentComposer
    {
        private readonly Dictionary<int, bool> isKpiMarkerTriggered;
        /// <summary>
        /// Filled only from Start settings and never emptied, so an excluded session stays excluded
        /// for this instance.
        /// </summary>
        private readonly HashSet<int> sessionIdentitiesExcludedFromKpiEvents;

        protected override IComposerTask OnActivate()
        {
            var tasks = new IComposerTask[]
            {
                ComposerTaskBuilder.Receive<DataServicesKpiMarkerMessage>(msg => msg.IsMessage(MessageIdentity.DataServicesKpiMarker), OnDataServicesKpiMarkerMessage),
                ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation)
            };
            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault()
        {
            return new FirstPacketWithContentComposer();
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            // Starts without settings are skipped, so those sessions stay eligible for events.
            if(si.Action == ServiceAction.Start && si.ServiceSettings != null)
            {
                if(DataRefinementHelperFunctions.GetSetting<bool>(si.ServiceSettings, "ExcludeFromKpiEventOutput"))
                {
                    sessionIdentitiesExcludedFromKpiEvents.Add(si.SessionIdentity);
                }
            }
        }

        private void OnDataServicesKpiMarkerMessage(DataServicesKpiMarkerMessage msg)
        {
            // Exclusion only affects markers handled after the Start that set it. A marker
            // processed earlier still creates an event.
            if (msg.TryDecodeMessage() && HasPermissionToPresentKpiEvents(msg.SessionIdentity) && msg.KpiMarker == NORRIRA.Business.DataServicesKpiMarker.FirstPacketWithContent)
            {
                if (!isKpiMarkerTriggered.ContainsKey(msg.SessionIdentity) || !isKpiMarkerTriggered[msg.SessionIdentity])
                {
                    // The flag is set before creating the event, so a repeated marker for the same
                    // session is ignored.
                    isKpiMarkerTriggered[msg.SessionIdentity] = true;
                    var infoelement = new NORRIRA.InformationElement.DataServiceTypeAndSessionIdentity(DataServiceTypeConverter.Convert(msg.ServiceType), msg.SessionIdentity);
                    CreateFirstPacketWithContent(msg.UtcTime, infoelement);
                }
            }
        }

        private bool HasPermissionToPresentKpiEvents(int sessionIdentity)
        {
            return !sessionIdentitiesExcludedFromKpiEvents.Contains(sessionIdentity);
        }

        public FirstPacketWithContentComposer() : base()
        {
            isKpiMarkerTriggered = new Dictionary<int, bool>();
            sessionIdentitiesExcludedFromKpiEvents = new HashSet<int>();
        }
    }
}
