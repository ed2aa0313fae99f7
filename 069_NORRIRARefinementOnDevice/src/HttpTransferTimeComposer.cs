/*
 * Produces HTTP GET transfer-time values for on-device sessions from download log reports (two
 * versions), first-packet information elements and service start/stop notices. All four inputs are
 * received through one Choice. Every handler shares one startTime. A first packet sets it and
 * emits zero. A log report sets it by working back from its own time, or emits a value if it is
 * already set. A running-session set decides when the measurement closes: once the set empties
 * after a Stop or a completed download, an out-of-context value is emitted and startTime is
 * cleared for the next transfer.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.OnDevice;
using NORRIRA.Decoder.Messages.OnDeviceHttp;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;

namespace NORRIRA.Refinement.OnDevice
{
    [ComposerDependency(ServiceIdentity.HttpGet)]
    [ComposerDependency(MessageIdentity.OnDeviceHttpGetLogReport_Ver1)]
    [ComposerDependency(MessageIdentity.OnDeviceHttpGetLogReport_Ver2)]
    [ComposerDependency(InformationElementIdentity.TCPPacket_10cd)]
    [ComposerProducerIdentity(ProducerIdentity.OnDevice)]
    public class HttpTransferTimeComposer : NORRIRA.InformationElement.HttpTransferTimeComposer
    {
        /// <summary>
        /// One start time shared by all sessions; null means no transfer is being timed, and it is
        /// cleared only through CreateOutOfContextAndStopTimer.
        /// </summary>
        private UtcTime startTime;
        /// <summary>
        /// Session identities that have started and not yet stopped or completed; an empty set ends
        /// the measurement.
        /// </summary>
        private readonly SessionHashSet isSessionRunning;
        /// <summary>
        /// Decides whether a session or packet label belongs to this service; each service notice
        /// is registered on arrival and unregistered after handling.
        /// </summary>
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;

        public HttpTransferTimeComposer()
        {
            isSessionRunning = new SessionHashSet(ProducerIdentity.OnDevice, ServiceIdentity.HttpGet);
            sessionExecuterLabelFilter = new SessionExecuterLabelFilter(ProducerIdentity.OnDevice, ServiceIdentity.HttpGet);
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<OnDeviceHttpGetLogReport>
                (
                    msg => msg.IsMessage(MessageIdentity.OnDeviceHttpGetLogReport_Ver1),
                    OnOnDeviceHttpGetLogReport
                ),
                ComposerTaskBuilder.Receive<OnDeviceHttpGetVer2LogReport>
                (
                    msg => msg.IsMessage(MessageIdentity.OnDeviceHttpGetLogReport_Ver2),
                    OnOnDeviceHttpGetVer2LogReport
                ),
                ComposerTaskBuilder.Receive<HttpGetFirstPacket>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.TCPPacket_10cd),
                    OnHttpGetFirstPacket
                ),
                ComposerTaskBuilder.Receive<ServiceInformation>
                (
                    iid => iid.IsServiceInformation(ServiceIdentity.HttpGet),
                    OnServiceInformation
                )
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new HttpTransferTimeComposer();
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            sessionExecuterLabelFilter.Register(si);
            // Notices for sessions the filter does not accept change nothing but the filter's own
            // registration.
            if (sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                isSessionRunning.OnServiceStartInformation(si);
                switch (si.Action)
                {
                    case ServiceAction.Start:
                        isSessionRunning.Add(si.SessionIdentity);
                        break;
                    case ServiceAction.Stop:
                        isSessionRunning.Remove(si.SessionIdentity);
                        // The timer closes only when the last running session stops, not on every
                        // Stop.
                        if (isSessionRunning.Count() == 0) CreateOutOfContextAndStopTimer(si.UtcTime);
                        break;
                }
                isSessionRunning.OnServiceStopInformation(si);
            }
            sessionExecuterLabelFilter.UnRegister(si);
        }

        private void OnOnDeviceHttpGetLogReport(OnDeviceHttpGetLogReport msg)
        {
            if (startTime == null)
            {
                // With no start yet, the start is worked back from the report: a report at 12.000
                // s with 3000 ms download time gives a start of 9.000 s, and no value is emitted
                // for this report.
                startTime = msg.UtcTime.AddMilliseconds(-msg.DownloadTimeMs);
            }
            else
            {
                // The value is placed at startTime plus the download time: with a first packet at
                // 100.000 s and a report of 250 ms, a 250 ms duration is emitted at 100.250 s.
                Create(startTime.AddMilliseconds(msg.DownloadTimeMs),
                    new Duration(TimeSpan.FromMilliseconds(msg.DownloadTimeMs)));
            }
            // Only a completed download removes its session; other statuses leave the session
            // counted as running.
            if (msg.DownloadStatus == DownloadStatus.Completed)
            {
                isSessionRunning.Remove(msg.SessionIdentity);
                if (isSessionRunning.Count() == 0)
                    CreateOutOfContextAndStopTimer(msg.UtcTime);
            }
        }

        private void OnOnDeviceHttpGetVer2LogReport(OnDeviceHttpGetVer2LogReport msg)
        {
            // Same handling as the version 1 report, applied to the version 2 message type.
            if (startTime == null)
            {
                startTime = msg.UtcTime.AddMilliseconds(-msg.DownloadTimeMs);
            }
            else
            {
                Create(startTime.AddMilliseconds(msg.DownloadTimeMs),
                    new Duration(TimeSpan.FromMilliseconds(msg.DownloadTimeMs)));
            }
            if (msg.DownloadStatus == DownloadStatus.Completed)
            {
                isSessionRunning.Remove(msg.SessionIdentity);
                if (isSessionRunning.Count() == 0)
                    CreateOutOfContextAndStopTimer(msg.UtcTime);
            }
        }

        private void OnHttpGetFirstPacket(HttpGetFirstPacket ie)
        {
            // The first packet starts timing only if its label is registered and no start is set;
            // later packets are ignored until the timer is cleared.
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value) && startTime == null)
            {
                startTime = ie.UtcTime;
                // A zero-length value marks the start of the transfer at the first packet's time.
                Create(ie.UtcTime, new Duration(0d, Unit.Millisecond));
            }
        }

        private void CreateOutOfContextAndStopTimer(UtcTime utcTime)
        {
            CreateOutOfContext(utcTime);
            // Clearing startTime lets the next first packet or log report open a new measurement.
            startTime = null;
        }
    }
}
