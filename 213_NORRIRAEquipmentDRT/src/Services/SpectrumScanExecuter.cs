using System.Collections.Generic;
using System.Linq;

using NORRIRA.Services;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;
using NORRIRA.Equipment.DRT.Properties;
using NORRIRA.Equipment.DRT.Settings;
using NORRIRA.Equipment.DRT.API;
using NORRIRA.Equipment.DRT.API.Adapter;
using NORRIRA.Equipment.DRT.Converter;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.DRT.Services
{
    using Resources = NORRIRA.Equipment.DRT.Properties.Resources;
    using Band = NORRIRA.Business.Band;
    using FrequencyConverter = NORRIRA.Equipment.DRT.Converter.FrequencyConverter;

    public class SpectrumScanExecuter : ScanExecuterBase<SpectrumScanSettings, SpectrumScanSettings>, ISpectrumScanExecuter
    {
        private const short SduScanTaskType = 2;

        /// <summary>
        /// Starts the session.
        /// </summary>
        /// <param name="sessionContext">Context in which to run the session.</param>
        /// <returns>Result of the session.</returns>
        public override SessionResult Start(SessionContext<SpectrumScanSettings> sessionContext)
        {
            Band band = sessionContext.Settings.SelectedBand;
            FrequencyRange range = new FrequencyRange(sessionContext.Settings.StartFrequency, sessionContext.Settings.StopFrequency);
            Frequency resolutionBandwidth = sessionContext.Settings.ResolutionBandwidths.SelectedItem;
            float centerFrequency = 0.0f;
            float span = 0.0f;

            span = (float)(range.Max.Megahertz - range.Min.Megahertz).Value;
            centerFrequency = (float)range.Max.Megahertz.Value - span / 2.0f;

            try
            {
                if (!StartSpectrumScan(band, FrequencyConverter.ToBandwidthResolutionEnum(resolutionBandwidth), centerFrequency, span, 
                    sessionContext.Settings.ContextSettings as SpectrumScanContextSettings))
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Unknown, string.Empty));
                }

                sessionContext.Wait();
            }
            finally
            {
                try
                {
                    if (StopAndRemoveTasks())
                    {
                        Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Equipment, NORRIRA.Core.Trace.TraceEventType.Verbose, Resources.StopSpectrumScan);
                    }
                    else
                    {
                        sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Unknown, string.Empty));
                    }
                }
                catch (System.Runtime.InteropServices.SEHException)
                {
                    Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Equipment, NORRIRA.Core.Trace.TraceEventType.Verbose, Resources.ScannerShutDownError);
                    OnUnrecoverableError();
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Unknown, string.Empty));
                }
            }

            return new SessionResult();
        }

        /// <summary>
        /// Gets the bandwidth resolutions specific for this equipment.
        /// </summary>
        /// <param name="technology">Technology for which to get bandwidth resolutions.</param>
        /// <returns>Resolution specific for the given technology.</returns>
        public IEnumerable<Frequency> GetBandwidthResolutions(Technology technology)
        {
            var resolutionBandwidths = new List<Frequency>
                                           {
                                               new Frequency(1, Unit.Kilohertz),
                                               new Frequency(5, Unit.Kilohertz),
                                               new Frequency(10, Unit.Kilohertz),
                                           };

            return resolutionBandwidths.AsEnumerable<Frequency>();
        }

        /// <summary>
        /// Instantiates a new instance of type <see cref="SpectrumScanExecuter"/>.
        /// </summary>
        /// <param name="technologyCollection">Technology collection.</param>
        /// <param name="identity">The equipment identity.</param>
        /// <param name="taskManager">DRT task manager.</param>
        public SpectrumScanExecuter(TechnologyCollection technologyCollection, Identity identity, IDRTTaskManager taskManager)
            : base(technologyCollection, identity, taskManager)
        {
        }

        /// <summary>
        /// Gets the equipment type specific context settings.
        /// </summary>
        public override Configuration.PersistentSettingsBase ContextSettings
        {
            get { return new SpectrumScanContextSettings(); }
        }

        /// <summary>
        /// Create scan service settings.
        /// </summary>
        /// <returns>Newly created <see cref="SpectrumScanSettings"/>.</returns>
        public override SpectrumScanSettings CreateSettings()
        {
            return new SpectrumScanSettings();
        }

        /// <summary>
        /// Send the trigger for the spectrum scan task.
        /// </summary>
        /// <param name="band">Band to scan.</param>
        /// <param name="resolutionBandwidth">Bandwidth resolution to use.</param>
        /// <param name="centerFrequency">Center frequency for the scan in MHz.</param>
        /// <param name="span">Frequency range for the scan in MHz.</param>
        /// <param name="contextSettings">Context settings.</param>
        /// <returns>True if spectrum scan task is successfully trigered; otherwise - false.</returns>
        private bool StartSpectrumScan(Band band, DRTResolutionBandwidth resolutionBandwidth, float centerFrequency, float span, SpectrumScanContextSettings contextSettings)
        {
            bool success = true;
            try
            {
                SpectrumTask spectrumTask = new SpectrumTask(this.TaskManager.NewTask(SduScanTaskType) as API.Adapter.IDRTTaskSduScan);

                if (spectrumTask != null)
                {
                    spectrumTask.SendLog += this.SendLog;
                    spectrumTask.RequestSubmit(contextSettings, band, resolutionBandwidth, centerFrequency, span);
                    this.TaskCollection.Add(spectrumTask);
                    success &= spectrumTask.Start();
                }
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                OnUnrecoverableError();
                success = false;
            }

            return success;
        }
    }
}
