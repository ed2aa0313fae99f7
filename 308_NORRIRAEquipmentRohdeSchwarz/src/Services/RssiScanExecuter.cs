using System;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Gsm;
using NORRIRA.Services.Settings;
using NORRIRA.Business;
using RohdeSchwarz.API.Mixed;
using NORRIRA.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Equipment.RohdeSchwarz.Settings;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;
using NORRIRA.Equipment.RohdeSchwarz.Products;
using NORRIRA.Equipment.RohdeSchwarz;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.Globalization;
using NORRIRA.Equipment.RohdeSchwarz.Services;
using NORRIRA.Services;

namespace NORRIRA.Equipment.RohdeSchwarz.Services
{
    /// <summary>
    /// Rssi Scan Executer.
    /// </summary>
    internal class RssiScanExecuter : RohdeSchwarzServiceExecuter<RssiScanSettings, RssiScanSettings>, IRssiScanExecuter
    {
        private const int MaxNumberOfChannels = 2048;
        /// <summary>
        /// Gets the maximum number of selected channels.
        /// </summary>
        public int MaxNumberOfSelectedChannels
        {
            get
            {
                return MaxNumberOfChannels;
            }
        }

        /// <summary>
        /// Gets the maximum number of concurrent sessions.
        /// </summary>
        /// <value>Max concurrent sessions.</value>
        public override int MaxConcurrentSessions
        {
            get
            {
                return 2;
            }
        }
        
        /// <summary>
        /// Method to validate the settings.
        /// </summary>
        /// <param name="settings">The rssi settings.</param>
        /// <returns>Validation result.</returns>
        public override ValidationResults CanStart(RssiScanSettings settings)
        {
            var results = new ValidationResults();

            if (settings.NumberOfSelectedBandChannels > MaxNumberOfSelectedChannels)
            {
                results.AddResult(new ValidationResult(
                      string.Format(CultureInfo.InvariantCulture, Properties.Resources.StringSignalScanMaxSelectedChannels, MaxNumberOfSelectedChannels),
                      this, "MaxSelectedChannels", null, null));
            }

            return results;
        }

        /// <summary>
        /// Initializes a new instance of Rssi Scan Executer.
        /// </summary>
        /// <param name="instanceIdentity">Instance Identity.</param>
        /// <param name="product">product.</param>
        /// <param name="sendFrame">Send frame action.</param>
        public RssiScanExecuter(Identity instanceIdentity, IProduct product, Action<Frame> sendFrame)
            : base(instanceIdentity, product, ServicePool.RssiScanService, sendFrame)
        {
        }

        /// <summary>
        /// When overriden in a derived class, creates a new instance of the RohdeSchwarzServiceExecuterSession class.
        /// </summary>
        /// <param name="sessionContext">SessionContext.</param>
        /// <returns>Rohde &amp; Schwarz ServiceExecuter Session.</returns>
        protected override RohdeSchwarzServiceExecuterSession<RssiScanSettings> OnCreateSession(SessionContext<RssiScanSettings> sessionContext)
        {
            return new RssiScanExecuterSession(sessionContext, new ScanModule<GsmInterfaceLoader>(), this.SendFrame);
        }
    }
}
