/*
 * Describes the PCTEL RSSI scan settings, persisted through PersistentSettingsProvider. It
 * supplies localized name and description text, and re-declares FollowUE and SelectedUE with
 * property-grid metadata that links their visibility. FollowUE depends on IsCdmaSelected, and
 * SelectedUE depends on FollowUE. Both values live in the settings indexer under their own
 * property names, and OnCreateScanSet creates new sets that share this instance's SettingsHelper.
 */
using System;
using System.Configuration;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Configuration;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.PCTEL.Settings
{
    using NORRIRA.Equipment.PCTEL.Properties;
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class RssiScanPctSettings : RssiScanSettingsBase
    {
        #region Constructors
        /// <summary>
        /// With no explicit initializer, this chains to the parameterless base constructor.
        /// </summary>
        public RssiScanPctSettings()
        {
            // Intentionally empty
        }

        public RssiScanPctSettings(Guid identity, ISettingsHelper helper)
            : base(identity, helper)
        { }
        #endregion

        #region ContextSettingsSet implementation
        public override string SettingsDisplayName
        {
            get { return Resources.StringPCTELPctDisplayName; }
        }

        public override string SettingsDescription
        {
            get { return Resources.StringPCTELPctDescription; }
        }

        /// <summary>
        /// RefreshProperties.All makes a property grid re-query every property when this value
        /// changes, so SelectedUE, whose HiddenDependency refers to FollowUE, is re-evaluated at
        /// once.
        /// </summary>
        [LocalizedDisplayName("StringFollowUEDisplayName", typeof(Resources))]
        [LocalizedDescription("StringFollowUEDescription", typeof(Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [UserScopedSetting]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(true)]
        [HiddenDependency("IsCdmaSelected", false, typeof(EqualityDependencyEvaluator))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        public override bool FollowUE
        {
            // The stored object is unboxed to bool, so a missing (null) or non-bool value under
            // "FollowUE" throws instead of reading as false.
            get { return (bool)this["FollowUE"]; }
            set { this["FollowUE"] = value; }
        }

        [LocalizedDisplayName("StringSelectedUEDisplayName", typeof(Resources))]
        [LocalizedDescription("StringSelectedUEDescription", typeof(Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [HiddenDependency("FollowUE", false, typeof(EqualityDependencyEvaluator))]
        [TypeConverter(typeof(ServiceProviderLabelConverter))]
        public override string SelectedUE
        {
            // A string cast of a null stored value yields null rather than throwing.
            get { return (string)this["SelectedUE"]; }
            set { this["SelectedUE"] = value; }
        }
        #endregion

        #region Serialization
        
        protected RssiScanPctSettings(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion

        /// <summary>
        /// Returns a new set for the given identity that reuses this set's SettingsHelper.
        /// </summary>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new RssiScanPctSettings(identity, SettingsHelper);
        }
    }
}
