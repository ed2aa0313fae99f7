/*
 * Emits FTP download transfer-time values: a zero duration at the first packet, then elapsed
 * durations taken from log reports, and an out-of-context output once the last running session
 * finishes. A single startTime is shared by all sessions. It is set by the first registered
 * first-packet element or back-dated from a report, and cleared when the running set empties.
 * Sessions leave the running set on either a completed report or a service Stop, and both paths
 * end the timer once the set is empty.
 */
using System;
using NORRIRA.Decoder.Messages.OnDeviceFtp;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.OnDevice;

namespace NORRIRA.Refinement.OnDevice.Data
{
    [ComposerDependency(MessageIdentity.OnDeviceFtpDownloadLogReport)]
    [ComposerDependency(ServiceIdentity.FtpDownload)]
    [ComposerDependency(InformationElementIdentity.FtpDownloadFirstPacket)]
    [ComposerProducerIdentity(ProducerIdentity.Data)]
    public class FtpDownloadTransferTimeComposer : NORRIRA.InformationElement.FtpDownloadTransferTimeComposer
    {
        /// <summary>
        /// Null means no timer is running; because it is shared, the session that sets it times all
        /// concurrent ones.
        /// </summary>
        UtcTime startTime;
        readonly SessionHashSet isSessionRunning;
        readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;

        public FtpDownloadTransferTimeComposer()
        {
            isSessionRunning = new SessionHashSet(ProducerIdentity.Data, new[] { ServiceIdentity.FtpDownload });
            sessionExecuterLabelFilter = new SessionExecuterLabelFilter(ProducerIdentity.Data, new[] { ServiceIdentity.FtpDownload });
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<OnDeviceFtpDownloadLogReport>(
                    (IIdentifiable msg) => msg.IsMessage(MessageIdentity.OnDeviceFtpDownloadLogReport),
                    OnOnDeviceFtpDownloadLogReport
                ),
                ComposerTaskBuilder.Receive<FtpDownloadFirstPacket>(
                    (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.FtpDownloadFirstPacket),
                    OnFtpDownloadFirstPacket
                ),
                ComposerTaskBuilder.Receive<ServiceInformation>(
                    (IIdentifiable iid) => iid.IsServiceInformation(ServiceIdentity.FtpDownload),
                    OnServiceInformation
                )
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new FtpDownloadTransferTimeComposer();
        }

        void OnOnDeviceFtpDownloadLogReport(OnDeviceFtpDownloadLogReport msg)
        {
            // A completed report removes its session just as a service Stop does, without checking
            // the label filter.
            if (msg.DownloadStatus == FtpStatus.Completed)
            {
                isSessionRunning.Remove(msg.SessionIdentity);

                if (isSessionRunning.Count() == 0)
                {
                    CreateOutOfContextAndStopTimer(msg.UtcTime);
                }

            }
            else
            {
                if (startTime != null)
                {
                    // Output time is start plus DownloadTime, and the value is DownloadTime
                    // itself, e.g. start 10:00:00.000 and DownloadTime 2500 gives 2.5 s at
                    // 10:00:02.500.
                    Create(startTime.AddMilliseconds(msg.DownloadTime), new Duration(TimeSpan.FromMilliseconds(msg.DownloadTime)));
                }
                else // for receive in out of context
                {
                    // The start is back-dated from the report's timestamp by DownloadTime, e.g.
                    // 10:00:05.000 minus 3000 ms gives 10:00:02.000; this report itself emits
                    // nothing.
                    startTime = msg.UtcTime.AddMilliseconds(-msg.DownloadTime);
                }
            }
        }

        void OnFtpDownloadFirstPacket(FtpDownloadFirstPacket ie)
        {
            // Only the first packet that arrives while no timer runs sets the start; later first
            // packets from other sessions are ignored.
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value) && startTime == null)
            {
                startTime = ie.UtcTime;
                Create(ie.UtcTime, new Duration(0, Unit.MilliSecond));
            }
        }

        void OnServiceInformation(ServiceInformation si)
        {
            sessionExecuterLabelFilter.Register(si);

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
                    if (isSessionRunning.Count() == 0)
                    {
                        CreateOutOfContextAndStopTimer(si.UtcTime);
                    }
                }

                isSessionRunning.OnServiceStopInformation(si);
            }

            sessionExecuterLabelFilter.UnRegister(si);
        }

        /// <summary>
        /// Clearing startTime lets the next first packet or report start a fresh timer.
        /// </summary>
        private void CreateOutOfContextAndStopTimer(UtcTime utcTime)
        {
            CreateOutOfContext(utcTime);

            startTime = null;
        }
    }
}
