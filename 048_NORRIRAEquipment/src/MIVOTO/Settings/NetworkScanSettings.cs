using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using NORRIRA.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace NORRIRA.Equipment.MIVOTO.Settings
{
    /// <summary>
    /// Settings class for network scanners (BTS scanner, penetration scanner etc.).
    /// </summary>
    [System.Configuration.SettingsProvider(typeof(PersistentSettingsProvider))]
    [Serializable()]
    public class NetworkScanSettings : NORRIRA.Services.Settings.NetworkScanSettings
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkScanSettings"/> class.
        /// </summary>
        public NetworkScanSettings()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkScanSettings"/> class.
        /// </summary>
        /// <param name="instanceIdentity">The instance identity.</param>
        public NetworkScanSettings(Guid instanceIdentity) :
            base(instanceIdentity)
        {
        }

        /// <summary>
        /// Gets or sets a value indicating whether to include additional (W, TD etc.) channels in BTS scanning.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if include additional channels; otherwise, <c>false</c>.
        /// </value>
        [LocalizedDescription("NetworkScanContextIncludeAdditionalChannelsDescription",
            typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [LocalizedDisplayName("NetworkScanContextIncludeAdditionalChannelsName",
            typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [LocalizedCategory("StringContextCategory", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        [System.Configuration.UserScopedSetting]
        public bool IncludeAdditionalChannels
        {
            get { return (bool)this["IncludeAdditionalChannels"]; }
            set { this["IncludeAdditionalChannels"] = value; }
        }

        /// <summary>
        /// Gets or sets the minimum Ec/Io value in decibels measures that the scanner will display.
        /// </summary>
        /// <value>
        /// The <see cref="System.Int32"/> value minimum Ec/Io value (-30 dB by default).
        /// </value>
        [RangeValidator(-31, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "CellEcNoThresholdValidation", MessageTemplateResourceType = typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [LocalizedDisplayName("NetworkScanContextCellEcNoThresholdName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [LocalizedDescription("NetworkScanContextCellEcNoThresholdDescription", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [LocalizedCategory("StringContextCategory", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [Browsable(true)]
        [System.Configuration.UserScopedSetting]
        public int CellEcNoThreshold
        {
            get { return (int)this["CellEcNoThreshold"]; }
            set { this["CellEcNoThreshold"] = value; }
        }

        /// <summary>
        /// Gets or sets the minimum RSSI value in decibel-milliWatts that the scanner will display.
        /// </summary>
        /// <value>
        /// The <see cref="System.Int32"/> value minimum RSSI value (-127 dBm by default).
        /// </value>
        [RangeValidator(-127, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "RssiThresholdValidation", MessageTemplateResourceType = typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [LocalizedDisplayName("NetworkScanContextRssiThresholdName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [LocalizedDescription("NetworkScanContextRssiThresholdDescription", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [LocalizedCategory("StringContextCategory", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [Browsable(true)]
        [System.Configuration.UserScopedSetting]
        public int RssiThreshold
        {
            get { return (int)this["RssiThreshold"]; }
            set { this["RssiThreshold"] = value; }
        }

        /// <summary>
        /// Gets a short description of the contents of the actual settings
        /// instance, e.g. "BTS scanner setup, GSM, W-CDMA, cdma2000; Ec/Io >=
        /// -13 dB; RSSI >= -109 dBm".
        /// </summary>
        public override string SettingsDisplayName
        {
            get { return NORRIRA.Equipment.EMP.Properties.Resources.StringScannerName; }
        }

        /// <summary>
        /// Gets a long description of the contents of the actual settings
        /// object. The description should at least list the central settings
        /// values (as done for <see cref="SettingsDisplayName"/>) but can also
        /// be more verbose.
        /// </summary>
        public override string SettingsDescription
        {
            get { return NORRIRA.Equipment.EMP.Properties.Resources.StringScannerDescription; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkScanSettings"/> class.
        /// </summary>
        /// <param name="info">The system serialization info.</param>
        /// <param name="context">The system streaming context.</param>
        protected NetworkScanSettings(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) :
            base(info, context)
        {
        }

        /// <summary>
        /// Called when a new instance needs to be created by <see cref="NORRIRA.Services.Settings.NetworkScanSettings.CreateInstance(Guid)"/>.
        /// </summary>
        /// <param name="identity">The instance identity.</param>
        /// <returns>
        /// A new instance of the actual settings type.
        /// </returns>
        /// <remarks>
        /// This method has to be overriden by all derived classes. This "factory method" will be called by the CreateInstance method of
        /// this class and will simply create the new instance of the proper concrete type in each derived class.
        /// </remarks>
        protected override NORRIRA.Services.Settings.NetworkScanSettings OnCreateScanSet(Guid identity)
        {
            return new NetworkScanSettings(identity);
        }
    }
}
