using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Configuration;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using Microsoft.Ccr.Core;
using NORRIRA.Core;
using NORRIRA.Business;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.Response;
using NORRIRA.Equipment.PCTEL.Application.Response.Status;
using NORRIRA.Equipment.PCTEL.Application.Request;
using NORRIRA.Equipment.PCTEL.Application.Option;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.PCTEL.Utility;
using NORRIRA.Common.LANSARO.Codes;

namespace NORRIRA.Equipment.PCTEL.Executers
{
    using NORRIRA.Equipment.PCTEL.Properties;
    /// <summary>
    /// Base class for PilotScan data collection.
    /// </summary>
    public abstract class PilotScanBaseSession<TSettings> : PCTELServiceExecuterSession<TSettings>
        where TSettings : PilotScanSettings
    {
        /// <summary>
        /// Maximum allowed number of channels when enabling "12 pilots" function.
        /// </summary>
        protected const int MaxNumberOfPilotChannels = 12;

        /// <summary>
        /// Threshold multiplier used in request to enable saving results on PCTEL PC.
        /// </summary>
        protected const int ThresholdMultiplier = 100;

        /// <summary>
        /// Invalid scan number in the application.
        /// </summary>
        /// <remarks>
        /// 0 => unused PilotScan ID in PCTEL.
        /// 1 => used in FullScan.
        /// Each application can cache the next scanning number to use.
        /// </remarks>
        protected const short InvalidScanNumber = -1;

        private short scanNumber;

        /// <summary>
        /// Initializes a new instance of the <see cref="PilotScanBaseSession{TSetting}"/> class.
        /// </summary>
        /// <param name="sessionContext">Session context.</param>
        /// <param name="channel">Channel to use.</param>
        /// <param name="technologies">Supported technologies.</param>
        /// <param name="options">Options needed by the session.</param>
        /// <param name="measurementPointsManager">Measurement points manager.</param>
        /// <param name="pctelIdentifier">PCTEL hardware ID.</param>
        /// <param name="scanNumberManager">Manager of PilotScan ID in the application.</param>
        /// <param name="broker">Broker.</param>
        protected PilotScanBaseSession(
            SessionContext<TSettings> sessionContext,
            ScanChannel channel,
            TechnologyCollection technologies,
            IEnumerable<OptionCode> options,
            MeasurementPointsManager measurementPointsManager,
            PctelIdentifier pctelIdentifier,
            ScanNumberManager scanNumberManager,
            IBroker broker)
            : base(sessionContext, channel, technologies, options, measurementPointsManager, pctelIdentifier, scanNumberManager, broker)
        {
            // The scan starts with the invalid number (-1) until a real pilot scan ID is assigned.
            this.ScanNumber = InvalidScanNumber;
        }

        /// <summary>
        /// Create request needed to perform a pilot scan.
        /// </summary>
        /// <param name="selectedTechnology">Selected technology.</param>
        /// <param name="selectedBands">Selected bands.</param>
        /// <param name="filteredChannels">Filtered channels.</param>
        /// <param name="sessionId">Session ID.</param>
        /// <param name="settings">Session settings to use.</param>
        /// <returns>Collection of requests.</returns>
        protected abstract Collection<Message> CreateRequests(
            Technology selectedTechnology,
            BandCollection selectedBands,
            BandChannelCollection filteredChannels,
            int sessionId,
            PilotScanSettings settings);

        /// <summary>
        /// Gets the requested channel style (UARFCN/ARFCN) based on if technology is UMTS.
        /// </summary>
        /// <param name="sessionContext">Session context.</param>
        /// <returns>Requested channel style.</returns>
        protected abstract SelectableComparableItemCollection<ChannelStyle> GetChannelStyle(SessionContext<TSettings> sessionContext);

        /// <summary>
        /// Scan sequence number.
        /// </summary>
        protected short ScanNumber
        {
            get { return this.scanNumber; }
            set { this.scanNumber = value; }
        }

        #region Overridable methods
        /// <summary>
        /// Gets the requested timeout based on protocol code.
        /// </summary>
        /// <param name="protocolCode">Protocol to use.</param>
        /// <returns>Returns timeout.</returns>
        protected virtual TimeSpan GetRequestTimeout(ProtocolCode protocolCode)
        {
            // The default is 20 s for every protocol code. Derived sessions override this to give
            // protocols their own timeouts.
            return TimeSpan.FromMilliseconds(20000);
        }
        #endregion Overridable methods

        /// <summary>
        /// Run this session in background. Use PCTEL API and EV-DO/LTE API to configure data collection on PCTEL device.
        /// After configuration and start of scanning return.
        /// </summary>
        /// <param name="sessionContext">Session context.</param>
        /// <returns>Returns task.</returns>
        protected override IEnumerator<ITask> InternalStartScan(SessionContext<TSettings> sessionContext)
        {
            PilotScanSettings setting = (PilotScanSettings)sessionContext.Settings;
            Technology technology = sessionContext.Settings.SelectedTechnology;
            BandCollection bands = sessionContext.Settings.SelectedBands;
            BandChannelCollection bandChannels = sessionContext.Settings.SelectedBandChannels;
            Application.Response.Status.Container errorStatus = null;

            // Check that bands are selected
            if (bands.Count == 0)
            {
                // An empty band selection is reported before any channel filtering or request is
                // done.
                sessionContext.ReportErrorAndThrow(
                    Resources.StringValidationNoBandsSelected, new ArgumentException(Resources.StringValidationNoBandsSelected));
            }

            // Get requested channel style
            SelectableComparableItemCollection<ChannelStyle> channelItems = this.GetChannelStyle(sessionContext);
            // GetChannelStyle must return a collection with a selected item, or this line throws a
            // NullReferenceException.
            ChannelStyle requestedChannelStyle = channelItems.SelectedItem.Item;

            // Filter out all bands not matching the channel style requested
            BandChannelCollection filteredChannels = BandChannelConverter.FilterOnChannelStyle(bandChannels, requestedChannelStyle);

            foreach (Message message in this.CreateRequests(technology, bands, filteredChannels, sessionContext.SessionIdentity, setting))
            {
                if (message != null)
                {
                    this.ScanChannel.RequestPort.Post(message);
                    // The iterator pauses here until the device posts one status for this request.
                    // The next request is not posted until that status arrives, so replies cannot
                    // be matched to the wrong request.
                    yield return this.ScanChannel.RequestStatusPort.Receive((MessageStatus s) =>
                    {
                        // Each received status replaces the previous one, so after the loop
                        // errorStatus holds the status of the last request handled.
                        errorStatus = new Application.Response.Status.Container((Int16)s);
                    });
                }
                else
                {
                    // A null request is not sent to the device. Code 54 is stored in its place and
                    // checked below like a device status.
                    errorStatus = new Application.Response.Status.Container(54);
                }

                // Validate error status
                if (errorStatus != null && errorStatus.Failed())
                {
                    // Stop at the first failed status so that later requests are not sent. The
                    // failing status is the one posted at the end.
                    break;
                }
            }

            // Every loop pass sets errorStatus, so it is still null only when CreateRequests
            // returned no requests. An empty request set is reported as an invalid configuration.
            if (errorStatus == null)
            {
                sessionContext.ReportErrorAndThrow(
                    Resources.StringValidationInvalidConfiguration, new ArgumentException(Resources.StringValidationInvalidConfiguration));
            }

            // Posts either the first failed status or the status of the last request sent.
            this.PostStatus(errorStatus);
        }
    }
}
