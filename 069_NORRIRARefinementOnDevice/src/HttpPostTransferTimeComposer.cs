/*
 * Emits HTTP POST transfer time as the elapsed time since a single shared start time. A first
 * packet from a registered session starts the timer and emits a zero duration. A log report with
 * no timer running derives the start from its own time minus its upload time. Each log report then
 * emits its upload duration. When the last running session ends, through a service Stop or a
 * Complete report, an out-of-context value is emitted and the timer is cleared.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDeviceHttp;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.OnDevice
{
    [ComposerProducerIdentity(ProducerIdentity.OnDevice)]
    [ComposerDependency(MessageIdentity.OnDeviceHttpPostLogReport)]
    [ComposerDependency(ServiceIdentity.HttpPost)]
    [ComposerDependency(InformationElementIdentity.WapHttpPostFirstPacket)]
    public class HttpPostTransferTimeComposer : NORRIRA.InformationElement.HttpPostTransferTimeComposer
    {
        /// <summary>
        /// Holds one start time for all sessions; null means no timer is running.
        /// </summary>
        private UtcTime startTime = null;
        private readonly SessionHashSet isSessionRunning = new SessionHashSet(ProducerIdentity.OnDevice, new[] { ServiceIdentity.HttpPost });

        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter = new SessionExecuterLabelFilter(ProducerIdentity.OnDevice, ServiceIdentity.HttpPost); 
        
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<OnDeviceHttpPostLogReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceHttpPostLogReport), OnOnDeviceHttpPostLogReport),
                ComposerTaskBuilder.Receive<HttpPostFirstPacket>(ie => ie.IsInformationElement(InformationElementIdentity.WapHttpPostFirstPacket), OnHttpPostFirstPacket),
                ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(ServiceIdentity.HttpPost), OnServiceInformation));
        }

        protected override IComposer OnCreateDefault()
        {
            return new HttpPostTransferTimeComposer();
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            sessionExecuterLabelFilter.Register(si);
            // Only sessions that pass the label filter add to or remove from the running set.
            if (sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                isSessionRunning.OnServiceStartInformation(si);
                if (si.Action == ServiceAction.Start)
                {
                    isSessionRunning.Add(si.SessionIdentity);
                }
                else if (si.Action == ServiceAction.Stop)
                {
                    isSessionRunning.Remove(si.SessionIdentity);
                    // The timer stops only when no filtered session is still running.
                    if (isSessionRunning.Count() == 0)
                    {
                        CreateOutOfContextAndStopTimer(si.UtcTime);
                    }
                }
                isSessionRunning.OnServiceStopInformation(si);
            }
            sessionExecuterLabelFilter.UnRegister(si);
        }

        private void OnOnDeviceHttpPostLogReport(OnDeviceHttpPostLogReport msg)
        {
            // If no first packet was seen, the report's own time less its upload time starts the timer.
            if (startTime == null)
            {
                startTime = msg.UtcTime.AddMilliseconds(-msg.UploadTimeMs);
            }

            // The value is stamped at start plus upload time, e.g. a 10:00:00 start and 2500 ms
            // give a 2.5 s duration at 10:00:02.500.
            Create(startTime.AddMilliseconds(msg.UploadTimeMs), new Duration(TimeSpan.FromMilliseconds(msg.UploadTimeMs)));

            // A Complete upload ends the session just as a service Stop does.
            if (msg.UploadStatus == DownloadStatus.Complete)
            {
                isSessionRunning.Remove(msg.SessionIdentity);

                if (isSessionRunning.Count() == 0)
                {
                    CreateOutOfContextAndStopTimer(msg.UtcTime);
                }
            }
        }

        private void OnHttpPostFirstPacket(HttpPostFirstPacket ie)
        {
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value))
            {
                // Only the first first-packet starts the timer; first packets from other sessions
                // while it runs are ignored.
                if (startTime == null)
                {
                    startTime = ie.UtcTime;
                    Create(ie.UtcTime, new Duration(0, Unit.Second));
                }
            }
        }

        private void CreateOutOfContextAndStopTimer(UtcTime utcTime)
        {
            CreateOutOfContext(utcTime);
            // Clearing the start time lets the next first packet or report begin a new timer.
            startTime = null;
        }
    }
}
