/*
 * Defines the EX variant of the RSSI-scan settings on RssiScanSettingsBase, declared partial and
 * persisted through PersistentSettingsProvider. It adds localized names and the browsable
 * user-scoped FollowUE and SelectedUE settings, which read and write the base indexer under
 * XParams keys. SelectedUE's HiddenDependency refers to FollowUE, and FollowUE's refers to
 * IsCdmaSelected. OnCreateScanSet builds a new instance from an identity and the current
 * SettingsHelper.
 */
#region

using System;
using System.Linq;
using System.Runtime.Serialization;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Services.Settings;
// ReSharper disable SpecifyACultureInStringConversionExplicitly
using System.ComponentModel;
using System.Configuration;
using NORRIRA.ServiceModel;

#endregion

namespace NORRIRA.Equipment.PCTEL.Settings
{
    using NORRIRA.Equipment.PCTEL.Properties;
    /// <summary>
    ///     A PctelScan settings class for EX testmode settings.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof (PersistentSettingsProvider))]
    public partial class RssiScanEXSettings : RssiScanSettingsBase
    {
        public RssiScanEXSettings()
            : base()
        {
        }
        #region Readonly properties

        public override string SettingsDisplayName
        {
            get { return Resources.StringPCTELEXDisplayName; }
        }

        public override string SettingsDescription
        {
            get { return Resources.StringPCTELEXDescription; }
        }

        #endregion


        #region Writable properties

        /// <summary>
        /// RefreshProperties.All makes a property grid re-query all properties when this changes,
        /// so the SelectedUE entry that depends on FollowUE is re-evaluated.
        /// </summary>
        [UserScopedSetting]
        [TypeConverter(typeof (BoolDescriptionConverter))]
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedCategory("StringContextCategory", typeof (Resources))]
        [LocalizedDisplayName("StringFollowUEDisplayName", typeof (Resources))]
        [LocalizedDescription("StringFollowUEDescription", typeof (Resources))]
        [HiddenDependency("IsCdmaSelected", false, typeof(EqualityDependencyEvaluator))]
        public override bool FollowUE
        {
            // Unboxing to bool throws if the stored entry is null or not a bool, so the base must
            // hold a bool under this key.
            get { return (bool) this[XParams.FollowUE]; }
            set { this[XParams.FollowUE] = value; }
        }

        [Browsable(true)]
        [UserScopedSetting]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringSelectedUEDisplayName", typeof(Resources))]
        [LocalizedDescription("StringSelectedUEDescription", typeof(Resources))]
        [HiddenDependency("FollowUE", false, typeof(EqualityDependencyEvaluator))]
        [TypeConverter(typeof(ServiceProviderLabelConverter))]
        public override string SelectedUE
        {
            // This is a reference cast, so a null entry reads back as null.
            get { return (string)this[XParams.SelectedUE]; }
            set { this[XParams.SelectedUE] = value; }
        }
        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        protected RssiScanEXSettings(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #region ScanBaseSettings virtual function override

        /// <summary>
        ///     Create a copy of this setting.
        /// </summary>
        /// <param name="identity">GUID set to the original setting.</param>
        /// <returns></returns>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            // The call passes the given identity and this object's SettingsHelper, so the created
            // set is again an RssiScanEXSettings with these overrides.
            return new RssiScanEXSettings(identity, SettingsHelper);
        }

        #endregion
    }
}
