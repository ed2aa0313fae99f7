using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.TdscdmaScanning;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Composer class for the Tdscdma RSSI Scan element
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.TdscdmaRssiScan)]
    public abstract class TdscdmaRssiScanComposer : Composer
    {
        #region fields

        /// <summary>
        /// Field for the LatestTdscdmaRssiScan property
        /// </summary>
        private TdscdmaRssiScan tdscdmaRssiScan;

        #endregion fields

        #region Create methods

        /// <summary>
        /// Sends a new instance of TdscdmaRssiScan with the given parameters.
        /// </summary>
        /// <param name="utcTime">The time stamp of the item.</param>
        /// <param name="value">The TDS RSSI value</param>
        protected void Create(UtcTime utcTime, IEnumerable<TdscdmaRssiScanData> value)
        {
            // Sends every scan it is given, with no comparison against the latest one. The
            // reference is kept to guard CreateOutOfContext.
            LatestTdscdmaRssiScan = new TdscdmaRssiScan(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaRssiScan);
        }

        /// <summary>
        /// Sends the LatestTdscdmaRssiScan instance with the given parameters.
        /// </summary>
        /// <param name="utcTime">The time stamp of the item.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Out-of-context is sent only after a valued scan. Calls before any Create, or
            // repeated calls, send nothing.
            if (LatestTdscdmaRssiScan != null && LatestTdscdmaRssiScan.InContext)
            {
                LatestTdscdmaRssiScan = new TdscdmaRssiScan(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaRssiScan);
            }
        }

        #endregion Create methods

        #region Properties

        /// <summary>
        /// Gets the most recent TD-SCDMA RSSI scan instance satisfying this interface.
        /// </summary>
        protected TdscdmaRssiScan LatestTdscdmaRssiScan
        {
            get
            {
                return this.tdscdmaRssiScan;
            }

            private set
            {
                this.tdscdmaRssiScan = value;
            }
        }

        #endregion Properties
    }
}
