namespace NORRIRA.Equipment.DRT.Services
{
    using System;
    using System.Runtime.InteropServices;
    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.DRT.Settings;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;
    using Resources = NORRIRA.Equipment.DRT.Properties.Resources;

    /// <summary>
    /// Runs LTE signal scans on a DRT unit (it stood nowhere; written from the service factory that makes it, its
    /// context settings and its start message, as the preamble executer is): one signal task per selected band.
    /// </summary>
    public class SignalScanExecuter : ScanExecuterBase<SignalScanSettings, SignalScanSettings>, ISignalScanExecuter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SignalScanExecuter"/> class.
        /// </summary>
        public SignalScanExecuter(TechnologyCollection technologyCollection, Identity identity, IDRTTaskManager taskManager)
            : base(technologyCollection, identity, taskManager)
        {
        }

        /// <summary>
        /// Gets the largest number of channels a scan takes (as the DRT RSSI scan; a guess).
        /// </summary>
        public int MaxNumberOfSelectedChannels
        {
            get { return 1500; }
        }

        /// <inheritdoc/>
        public override PersistentSettingsBase ContextSettings
        {
            get { return new SignalScanContextSettings(string.Empty); }
        }

        /// <inheritdoc/>
        public override SignalScanSettings CreateSettings()
        {
            return new SignalScanSettings();
        }

        /// <inheritdoc/>
        public override SessionResult Start(SessionContext<SignalScanSettings> sessionContext)
        {
            BandCollection bands = sessionContext.Settings.SelectedBands;
            BandChannelCollection channels = sessionContext.Settings.SelectedBandChannels;
            try
            {
                if (this.TaskManager == null || bands == null || channels == null
                    || !this.StartSignalScan(bands, channels, sessionContext.Settings.ContextSettings as SignalScanContextSettings))
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Unknown, Resources.ErrCouldNotStartScanning));
                }

                sessionContext.Wait();
            }
            finally
            {
                try
                {
                    if (this.StopAndRemoveTasks())
                    {
                        Tracer.Write(TraceCategory.DRT, TraceEventType.Verbose, Resources.StopSignalScan);
                    }
                }
                catch (SEHException)
                {
                    Tracer.Write(TraceCategory.DRT, TraceEventType.Verbose, Resources.ScannerShutDownError);
                    this.OnUnrecoverableError();
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Unknown, Resources.ScannerShutDownError));
                }
            }

            return new SessionResult();
        }

        private bool StartSignalScan(BandCollection bands, BandChannelCollection channels, SignalScanContextSettings contextSettings)
        {
            bool started = true;
            try
            {
                foreach (Band band in bands)
                {
                    BandChannelCollection bandChannels = new BandChannelCollection();
                    foreach (BandChannel channel in channels)
                    {
                        BandChannel found = band.Channels.Find(channel.Descriptor);
                        if (found != null)
                        {
                            bandChannels.Add(found);
                        }
                    }

                    if (bandChannels.Count == 0)
                    {
                        continue;
                    }

                    SignalTask task = new SignalTask(this.TaskManager.NewTask((short)TaskType.SignalScan) as API.LTE.Adapter.IDRTTaskScan);
                    task.SendLog += this.SendLog;
                    this.TaskCollection.Add(task);
                    started &= task.RequestSubmit(contextSettings, band, bandChannels) && task.Start();
                }
            }
            catch (SEHException)
            {
                this.OnUnrecoverableError();
                started = false;
            }

            return started && this.TaskCollection.Count > 0;
        }
    }
}
