/*
 * Emits FTP upload transfer-time values from on-device log reports, measured from one start time
 * shared by all sessions. That start comes from the first accepted first-packet event or, failing
 * that, from the first log report. Each later report emits its upload time as a duration, stamped
 * at start plus that time. Service starts and stops pass the executer filter and keep a set of
 * running sessions. When the last session stops or completes, an out-of-context value is emitted
 * and the start is cleared, so a new test starts fresh.
 */
namespace NORRIRA.Refinement.OnDevice.Data
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.DataModel;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposerDependency(InformationElementIdentity.OnDeviceFtpUploadFirstPacket)]
    [ComposerDependency(MessageIdentity.OnDeviceFtpUploadLogReport)]
    [ComposerDependency(ServiceIdentity.FtpUpload)]
    [ComposerProducerIdentity(ProducerIdentity.OnDeviceRefinementDataProcessor)]
    public class FtpUploadTransferTimeComposer : NORRIRA.InformationElement.FtpUploadTransferTimeComposer
    {
        /// <summary>
        /// Null until a first packet or first report arrives; one value for all sessions, cleared
        /// only when no session is left running.
        /// </summary>
        private UtcTime startTime;

        private readonly SessionHashSet isSessionRunning = new SessionHashSet(ProducerIdentity.OnDeviceRefinementDataProcessor, ServiceIdentity.FtpUpload);

        /*
         * Defines a SessionExecuterLabelFilter which ensures that only session with supported session executers are regarded.
         */
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter = new SessionExecuterLabelFilter(ProducerIdentity.OnDeviceRefinementDataProcessor, ServiceIdentity.FtpUpload);

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<Decoder.Messages.OnDeviceFtp.OnDeviceFtpUploadLogReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceFtpUploadLogReport), OnOnDeviceFtpUploadLogReport),
                ComposerTaskBuilder.Receive<FtpUploadFirstPacket>(ie => ie.IsInformationElement(InformationElementIdentity.OnDeviceFtpUploadFirstPacket), OnFtpUploadFirstPacket),
                ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(ServiceIdentity.FtpUpload), OnServiceInformation));
        }

        protected override IComposer OnCreateDefault()
        {
            return new FtpUploadTransferTimeComposer();
        }

        private void OnOnDeviceFtpUploadLogReport(Decoder.Messages.OnDeviceFtp.OnDeviceFtpUploadLogReport msg)
        {
            // A completed report ends its session rather than producing a duration; the
            // out-of-context value and reset follow only when no other session is still running.
            if (msg.UploadStatus == Decoder.Messages.OnDeviceFtp.FtpStatus.Completed)
            {
                this.isSessionRunning.Remove(msg.SessionIdentity);
                if (this.isSessionRunning.Count() == 0)
                {
                    this.CreateOutOfContextAndStopTimer(msg.UtcTime);
                }

                return;
            }
            // Without a first packet, the first report only starts the timer at its own time less its upload time.
            if (this.startTime == null)
            {
                // Example: a report at 10:00:05.000 with UploadTime 2000 sets the start to
                // 10:00:03.000; a later report with UploadTime 3000 then emits 3 s stamped at
                // 10:00:06.000.
                this.startTime = msg.UtcTime.AddMilliseconds(-msg.UploadTime);
                return;
            }
            base.Create(this.startTime.AddMilliseconds(msg.UploadTime), new Duration(TimeSpan.FromMilliseconds(msg.UploadTime)));
        }

        private void OnFtpUploadFirstPacket(FtpUploadFirstPacket ie)
        {
            // Once a start exists, further first packets are ignored, so the earliest accepted one
            // wins and emits a zero duration at its own time.
            if (!sessionExecuterLabelFilter.IsRegistered(ie.Value) || this.startTime != null)
            {
                return;
            }
            this.startTime = ie.UtcTime;
            base.Create(ie.UtcTime, new Duration(0, Unit.Second));
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            // The session is registered so the filter can judge its executer label; an unaccepted
            // session is unregistered again and ignored.
            this.sessionExecuterLabelFilter.Register(si);

            if (!this.sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                this.sessionExecuterLabelFilter.UnRegister(si);
                return;
            }
            this.isSessionRunning.OnServiceStartInformation(si);
            if (si.Action == ServiceAction.Start)
            {
                this.isSessionRunning.Add(si.SessionIdentity);
            }
            else if (si.Action == ServiceAction.Stop)
            {
                this.isSessionRunning.Remove(si.SessionIdentity);
                if (this.isSessionRunning.Count() == 0)
                {
                    this.CreateOutOfContextAndStopTimer(si.UtcTime);
                }
            }
            this.isSessionRunning.OnServiceStopInformation(si);
            this.sessionExecuterLabelFilter.UnRegister(si);
        }

        /// <summary>
        ///  Whenever the OnDevice FTP test session is over, an OutOfContext information element should be created
        /// </summary>
        /// <param name="utcTime">utc time</param>
        private void CreateOutOfContextAndStopTimer(UtcTime utcTime)
        {
            base.CreateOutOfContext(utcTime);

            // The test session is over - so reinitialize again to handle new test sessions
            this.startTime = null;
        }
    }
}
