/*
 * Holds five user-scoped integer settings for a PN scan context, each read and written by name
 * through the base settings indexer. Every property declares inclusive bounds for the validation
 * block and resource keys for its category, display name and description. It also asks a property
 * grid to refresh all properties after a change. The setters perform no checks of their own, so
 * out-of-range values are caught only where validation is run. OnCreateSet produces new sets of
 * this same type from an identity string.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.Caltavel.Settings
{
    [Serializable()]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public partial class PnScanContextSettings : ContextSettingsSet
    {
        /// <summary>
        /// The only public constructor takes an identity; the protected constructor below serves
        /// deserialization.
        /// </summary>
        public PnScanContextSettings(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        #region Overrides
        /// <summary>
        /// Creates a new instance of the settings set
        /// </summary>
        /// <param name="identity">Identity that can be used by the settings set</param>
        /// <returns>A new instance of the settings set</returns>
        public override ContextSettingsSet OnCreateSet(string identity)
        {
            // Builds a fresh set for the given identity; no property values are passed over from
            // this instance.
            return new PnScanContextSettings(identity);
        }

        public override string ToString()
        {
            // Yields an empty string regardless of the stored values.
            return String.Empty;
        }
        #endregion

        #region Properties
        [UserScopedSetting()]
        [RangeValidator(0, RangeBoundaryType.Inclusive, 32760, RangeBoundaryType.Inclusive)]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("StringScanRateDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringScanRateDescription", typeof(Properties.Resources))]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(true)]
        public int ScanRate
        {
            get
            {
                // Getter and setter share the same key string; renaming only one of them would
                // make them read and write different settings.
                return (int)this["ScanRate"];
            }
            set
            {
                this["ScanRate"] = value;
            }
        }

        /// <summary>
        /// Bounds are -24 to 0 inclusive, a narrower range than the -240 used by the LTE cell ID
        /// scan settings.
        /// </summary>
        [UserScopedSetting()]
        [RangeValidator(-24, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Inclusive)]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("StringReportThresholdDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringReportThresholdDescription", typeof(Properties.Resources))]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(true)]
        public int ReportThreshold
        {
            get
            {
                return (int)this["ReportThreshold"];
            }
            set
            {
                this["ReportThreshold"] = value;
            }
        }

        [UserScopedSetting()]
        [RangeValidator(0, RangeBoundaryType.Inclusive, 32, RangeBoundaryType.Inclusive)]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("StringNumberOfTopNDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringNumberOfTopNDescription", typeof(Properties.Resources))]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(true)]
        public int NumberOfTopN
        {
            get
            {
                return (int)this["NumberOfTopN"];
            }
            set
            {
                this["NumberOfTopN"] = value;
            }
        }

        [UserScopedSetting()]
        [RangeValidator(0, RangeBoundaryType.Inclusive, 64, RangeBoundaryType.Inclusive)]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("StringPnIncrementDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringPnIncrementDescription", typeof(Properties.Resources))]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(true)]
        public int PnIncrement
        {
            get
            {
                return (int)this["PnIncrement"];
            }
            set
            {
                // Like every setter here, this stores the value unchecked; the 0 to 64 range is
                // enforced only by validation.
                this["PnIncrement"] = value;
            }
        }

        /// <summary>
        /// This is the only setting here whose lower bound is above zero; valid values run from 510
        /// to 2048 inclusive.
        /// </summary>
        [UserScopedSetting()]
        [RangeValidator(510, RangeBoundaryType.Inclusive, 2048, RangeBoundaryType.Inclusive)]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("StringCorrelationLengthDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringCorrelationLengthDescription", typeof(Properties.Resources))]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(true)]
        public int CorrelationLength
        {
            get
            {
                // The cast assumes the stored value is an int.
                return (int)this["CorrelationLength"];
            }
            set
            {
                this["CorrelationLength"] = value;
            }
        }
        #endregion

        #region Serialization Support
        /// <summary>
        /// Initializes a new instance of the Settings class.
        /// </summary>
        protected PnScanContextSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

    }
}
