/*
 * Runs an RSSI scan session on the scanner. Start checks that technology, bands and channels are
 * selected, waits for the task manager, then creates one RSSI task per band holding only the
 * selected channels found in that band, and starts them. It waits on the session, and in a finally
 * block stops and removes the tasks. SEHException from the scanner during start or stop is routed
 * to OnUnrecoverableError. ContextSettings builds new context settings from the available RSSI
 * bandwidths on every read.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.DataModel;

using NORRIRA.Equipment.DRT.Business;
using NORRIRA.Equipment.DRT.Settings;
using NORRIRA.Equipment.DRT.Properties;
using NORRIRA.Equipment.DRT.Message;
using NORRIRA.Equipment.DRT.API.Adapter;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.DRT.Services
{
    using Resources = NORRIRA.Equipment.DRT.Properties.Resources;
    using Band = NORRIRA.Business.Band;

    public class RssiScanExecuter : ScanExecuterBase<RssiScanSettings, RssiScanSettings>, IRssiScanExecuter
    {
        #region Fields
        #endregion

        #region Properties
        /// <summary>
        /// Each read builds a new settings object, so changes made to one result are not kept for
        /// the next read.
        /// </summary>
        public override PersistentSettingsBase ContextSettings
        {
            get
            {
                return LoadSettings(availableSettings);
            }
        }

        /// <summary>
        /// A fixed upper limit on how many channels may be selected.
        /// </summary>
        public Int32 MaxNumberOfSelectedChannels
        {
            get { return 1500; }
        }

        private AvailableSettings availableSettings;
        #endregion

        #region Methods
        public override RssiScanSettings CreateSettings()
        {
            return new RssiScanSettings();
        }

        /// <summary>
        /// The error cause is the same for missing selections, a missing task manager and a failed
        /// start, so the message does not tell these cases apart.
        /// </summary>
        public override SessionResult Start(SessionContext<RssiScanSettings> sessionContext)
        {
            Technology technology = sessionContext.Settings.SelectedTechnology;
            BandCollection bands = sessionContext.Settings.SelectedBands;
            BandChannelCollection channels = sessionContext.Settings.SelectedBandChannels;

            // All three selections are required; any null one is reported as a failure to start.
            if (technology == null || bands == null || channels == null)
                sessionContext.ReportErrorAndThrow(
                    new NORRIRA.Business.ErrorCause(
                        NORRIRA.IdentityRepository.ErrorCauseIdentity.UnknownError, 
                        Resources.ErrCouldNotStartRssiScaning));
            
            try
            {
                if (TaskManager != null)
                {
                    // It is requried to wait some time for the Task Manager to create the ScanSpecification objects.
                    Thread.Sleep(2000);
                    
                    // The context settings are cast with as, so settings of any other type reach
                    // the tasks as null.
                    if (!StartRssiScan(bands, channels, sessionContext.Settings.ContextSettings as RssiScanContextSettings))
                        sessionContext.ReportErrorAndThrow(
                            new NORRIRA.Business.ErrorCause(
                                NORRIRA.IdentityRepository.ErrorCauseIdentity.UnknownError, 
                                Resources.ErrCouldNotStartRssiScaning));
                }
                else
                    sessionContext.ReportErrorAndThrow(
                        new NORRIRA.Business.ErrorCause(
                            NORRIRA.IdentityRepository.ErrorCauseIdentity.UnknownError, 
                            Resources.ErrCouldNotStartRssiScaning));

                // Blocks until the session ends, while the started tasks keep running.
                sessionContext.Wait();

            }
            finally
            {
                try
                {
                 
                    // Because this runs in finally, the tasks are stopped and removed whether the
                    // session ends normally or with an error.
                    if (this.StopAndRemoveTasks())
                        Tracer.Write(TraceCategory.ConfigurationContextFactory, TraceEventType.Information, Resources.StopRssiScan);
                    
                }
                catch (SEHException)
                {
                    // A native failure while stopping the scanner is logged, escalated as
                    // unrecoverable, and reported with an empty message.
                    Tracer.Write(TraceCategory.ConfigurationContextFactory, TraceEventType.Information, Resources.ScannerShutDownError);
                    this.OnUnrecoverableError();
                    sessionContext.ReportErrorAndThrow(new NORRIRA.Business.ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.UnknownError, string.Empty));
                }
            }
            
            return new SessionResult();
        }

        public RssiScanExecuter(TechnologyCollection technologyCollection, AvailableSettings settings, NORRIRA.IdentityRepository.Identity identity, IDRTTaskManager taskManager)
            : base(technologyCollection, identity, taskManager)
        {
            this.availableSettings = settings;
        }

        /// <summary>
        /// Makes one selectable item per bandwidth string, in order; for example three strings give
        /// a list of three items, and the BandwidthList setter then applies its selection rule.
        /// </summary>
        private static RssiScanContextSettings LoadSettings(AvailableSettings scannerSettings)
        {
            RssiScanContextSettings contextSettings = new RssiScanContextSettings();

            BandwidthCollection bandwidthList = new BandwidthCollection();
            foreach (String bandwidth in scannerSettings.AvailableRSSIBandwidths)
            {
                SelectableItem<String> newItem = new SelectableItem<String>(bandwidth);
                bandwidthList.Add(newItem);
            }
            contextSettings.BandwidthList = bandwidthList;

            return contextSettings;
        }

        /// <summary>
        /// Returns true only if every task that was started reported success; an SEHException marks
        /// the scanner unrecoverable and makes the result false.
        /// </summary>
        private Boolean StartRssiScan(BandCollection bands, BandChannelCollection channels, RssiScanContextSettings contextSettings)
        {
            Boolean OK = true;
            try
            {
                foreach (Band band in bands)
                {                       
                    //Build a BandChannelCollection for the band with only the channels present in this band
                    BandChannelCollection selectedBandChannels = new BandChannelCollection();
                    // For example, selected channels c1 and c2 with only c1 in this band give a
                    // one-channel collection for this band.
                    foreach (BandChannel channel in channels)
                    {
                        // Find matches by descriptor and returns the band's own channel object, so
                        // the task gets that band's instances.
                        BandChannel found = band.Channels.Find(channel.Descriptor);
                        if (found != null) selectedBandChannels.Add(found);
                    }

                    // A task is requested for every band, but it is only submitted, tracked and
                    // started when the band has at least one selected channel.
                    RssiTask task = new RssiTask(TaskManager.NewTask((Int16)TaskType.RSSIScan) as IDRTTaskRssiScan);

                    if (task != null && selectedBandChannels.Count > 0)
                    {
                        // Subscribing before the submit lets log messages from the task reach this
                        // executer.
                        task.SendLog += this.SendLog;
                        task.RequestSubmit(contextSettings, band, selectedBandChannels);

                        // The task is tracked before Start, so StopAndRemoveTasks can still reach
                        // it if Start fails.
                        TaskCollection.Add(task);
                        // Using &= lets the remaining bands still start after a failure: results
                        // true, false and true give false.
                        OK &= task.Start();
                    }
                }
            }
            catch (SEHException)
            {
                // Tasks already added to the collection remain there for the stop in Start's
                // finally block.
                this.OnUnrecoverableError();
                OK = false;
            }
            return OK;

        }
        #endregion
    }
}
