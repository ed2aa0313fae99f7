/*
 * Emits first-packet and last-packet information elements for HTTP POST sessions measured on the
 * device. Service start and stop information sets up and tears down per-session state, after the
 * executer label filter decides whether that information is handled at all. KPI reports then move
 * an active session from waiting to first packet received, and a later last-packet marker closes
 * it. All state is keyed by session identity.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDeviceCommon;
using NORRIRA.Decoder.Messages.OnDeviceHttp;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.OnDevice.Internal
{
    /**
     * @task:issue #30432 - Implementation of the composer HttpPostFirstAndLastPacketComposer
     */

    [ComposerProducerIdentity(ProducerIdentity.OnDevice)]
    [ComposerDependency(MessageIdentity.OnDeviceHttpKpiDownload)]
    [ComposerDependency(ServiceIdentity.HttpPost)]
    public class HttpPostFirstAndLastPacketComposer : NORRIRA.InformationElement.HttpPostFirstAndLastPacketComposer
    {
        /// <summary>
        /// A session must see a first-packet marker before a last-packet marker counts, and a
        /// session without an entry is ignored by the KPI handler.
        /// </summary>
        private enum HttpPostSessionState
        {
            WaitingForFirstPacket,
            FirstPacketReceived
        }

        private readonly SessionDictionary<HttpPostSessionState> activeSessions = new SessionDictionary<HttpPostSessionState>();

        /// <summary>
        /// Records whether each session was started as a time-based measurement. The value is read
        /// once from the start settings and passed along with the last packet.
        /// </summary>
        private readonly SessionDictionary<bool> isTimeBasedMeasurementSessions = new SessionDictionary<bool>();

        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter = new SessionExecuterLabelFilter();

        private readonly SessionHashSet failedSessions = new SessionHashSet();


        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<ServiceInformation>(
                    iid => iid.IsServiceInformation(ServiceIdentity.HttpPost),
                    OnServiceInformation),

                ComposerTaskBuilder.Receive<OnDeviceHttpPostKpiReport>(
                    msg => msg.IsMessage(MessageIdentity.OnDeviceHttpKpiDownload),
                    OnOnDeviceHttpPostKpiReport));
        }

        protected override IComposer OnCreateDefault()
        {
            return new HttpPostFirstAndLastPacketComposer();
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            // The service information is registered first so the filter can decide whether its
            // session should be handled. If it should not, the information is unregistered again
            // and nothing else changes.
            sessionExecuterLabelFilter.Register(si);
            if (sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity) == false)
            {
                sessionExecuterLabelFilter.UnRegister(si);
                return;
            }

            activeSessions.OnServiceStartInformation(si);
            isTimeBasedMeasurementSessions.OnServiceStartInformation(si);
            failedSessions.OnServiceStartInformation(si);
            if (si.Action == ServiceAction.Start)
            {
                activeSessions[si.SessionIdentity] = HttpPostSessionState.WaitingForFirstPacket;
                // A session that already has a flag keeps it on a repeated start, and a missing
                // setting counts as not time-based.
                if (isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity) == false)
                {
                    object setting = si.GetSetting(InternalSettings.IsDataServiceTimeBasedMeasurement);
                    isTimeBasedMeasurementSessions[si.SessionIdentity] = setting != null && ((bool)setting);
                }
            }
            else if (si.Action == ServiceAction.Stop)
            {
                HttpPostSessionState _;

                // The time-based flag is dropped only for sessions that were still active.
                if (activeSessions.TryGetValue(si.SessionIdentity, out _))
                {
                    activeSessions.Remove(si.SessionIdentity);

                    if (isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                    {
                        isTimeBasedMeasurementSessions.Remove(si.SessionIdentity);
                    }
                }

                failedSessions.Remove(si.SessionIdentity);
            }

            activeSessions.OnServiceStopInformation(si);
            isTimeBasedMeasurementSessions.OnServiceStopInformation(si);
            failedSessions.OnServiceStopInformation(si);
            sessionExecuterLabelFilter.UnRegister(si);
        }

        private void OnOnDeviceHttpPostKpiReport(OnDeviceHttpPostKpiReport msg)
        {
            // Reports that fail to decode or that belong to a failed session are ignored before
            // any state lookup.
            if (msg.TryDecodeMessage() && !failedSessions.Contains(msg.SessionIdentity))
            {
                int sessionIdentity = msg.SessionIdentity;
                HttpPostSessionState state;
                if (TryPostIdentityAndState(ref sessionIdentity, out state))
                {
                    if (state == HttpPostSessionState.WaitingForFirstPacket)
                    {
                        // While a session is waiting, any marker other than first packet is
                        // ignored, so a last-packet marker that arrives first does not close the
                        // session.
                        if (msg.DataServicesKpiMarker == DataServicesKpiMarker.FirstPacket)
                        {
                            UtcTime time = TimeConverter.FromUnixTime(msg.PacketTime);
                            CreateHttpPostFirstPacket(time, msg.SessionIdentity);
                            activeSessions[sessionIdentity] = HttpPostSessionState.FirstPacketReceived;
                        }
                    }
                    else if (state == HttpPostSessionState.FirstPacketReceived)
                    {
                        if (msg.DataServicesKpiMarker == DataServicesKpiMarker.LastPacket)
                        {
                            UtcTime time = TimeConverter.FromUnixTime(msg.PacketTime);
                            bool isTimeBasedMeasurement;
                            // Packet times are Unix times converted to UTC, and the same converted
                            // time is given for both time arguments. A session with no stored flag
                            // counts as not time-based.
                            CreateHttpPostLastPacket(time, sessionIdentity, time, isTimeBasedMeasurementSessions.TryGetValue(msg.SessionIdentity, out isTimeBasedMeasurement) && isTimeBasedMeasurement);
                            // Removing the session ends it, so further markers for this identity
                            // are ignored until a new service start registers it again.
                            activeSessions.Remove(sessionIdentity);

                            if (isTimeBasedMeasurementSessions.ContainsKey(msg.SessionIdentity))
                            {
                                isTimeBasedMeasurementSessions.Remove(msg.SessionIdentity);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The identity is passed by reference but never changed here, so callers keep using the
        /// report's identity.
        /// </summary>
        private bool TryPostIdentityAndState(ref int sessionIdentity, out HttpPostSessionState state)
        {
            return activeSessions.TryGetValue(sessionIdentity, out state);
        }
    }
}
