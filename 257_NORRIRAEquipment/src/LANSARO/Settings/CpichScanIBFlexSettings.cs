using System;
using System.Runtime.Serialization;
using System.Configuration;

using NORRIRA.Configuration;
using NORRIRA.Services.Scan.Enums;
using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Settings
{
    using NORRIRA.Equipment.PCTEL.Properties;
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class CpichScanIBFlexSettings : CpichScanSettingsBase
    {
        // Written (it stood nowhere; the data modes read it): whether the scan also asks for the control channel
        // data; off unless set.
        [System.ComponentModel.Browsable(false)]
        public bool UsePreamble { get; set; }

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="CpichScanIBFlexSettings"/> class.
        /// </summary>
        public CpichScanIBFlexSettings()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CpichScanIBFlexSettings"/> class.
        /// </summary>
        /// <param name="identity">The unique identity of the instance.</param>
        /// <param name="helper">The settings helper.</param>
        public CpichScanIBFlexSettings(Guid identity, ISettingsHelper helper)
            : base(identity, helper)
        {
        }

        #endregion

        #region ISettings Members

        /// <summary>
        /// Gets display name of this instance of settings
        /// </summary>
        public override string SettingsDisplayName
        {
            get { return Resources.StringPCTELIBFlexDisplayName; }
        }

        /// <summary>
        /// Gets description of this instance of settings
        /// </summary>
        public override string SettingsDescription
        {
            get { return Resources.StringPCTELIBFlexDescription; }
        }

        /// <summary>
        /// Gets the selected data modes.
        /// </summary>
        public override DataModes SelectedDataModes
        {
            get
            {
                DataModes dataModes = base.SelectedDataModes;
                if (UsePreamble)
                {
                    dataModes |= DataModes.CCH;

                    // Load dependent dats added for CPICHScan. We need to take those out whenever this scan transfers.
                    dataModes &= ~DataModes.HSPATopNShowReportingCells;
                    dataModes &= ~DataModes.DPCH;
                    dataModes &= ~DataModes.ActiveSetCount;
                    dataModes &= ~DataModes.HSPMSCHActiveState;
                    dataModes &= ~DataModes.PilotPollution;
                }

                return dataModes;
            }
        }

        #endregion

        #region Serialization

        /// <summary>
        /// Initializes a new instance of the <see cref="CpichScanIBFlexSettings"/> class.
        /// </summary>
        /// <param name="info">The SerializationInfo instance.</param>
        /// <param name="context">The StreamingContext instance.</param>
        protected CpichScanIBFlexSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// This method allows the collection to know how to create and initialize a settings set.
        /// </summary>
        /// <param name="identity">The unique identity of new settings set.</param>
        /// <returns>Newly created settings set object.</returns>
        protected override NORRIRA.Services.Settings.ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new CpichScanIBFlexSettings(identity, this.SettingsHelper);
        }
        #endregion
    }
}
