#region

using System;
using System.Linq;
using System.Runtime.Serialization;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Equipment.PCTEL.Application.Option;
using NORRIRA.Services.Settings;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.ComponentModel;
using System.Configuration;
// ReSharper disable SpecifyACultureInStringConversionExplicitly

#endregion

namespace NORRIRA.Equipment.PCTEL.Settings
{
    using NORRIRA.Equipment.PCTEL.Properties;
    /// <summary>
    ///     A settings class for MX testmode settings.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof (PersistentSettingsProvider))]
    public class PnScanMXSettings : PnScanSettingsBase
    {
        // Written: the constructor that 073's module registers the settings with (InjectionConstructor()), as the other models' settings have.
        public PnScanMXSettings()
        {
        }

        public PnScanMXSettings(Guid identity, ISettingsHelper helper) : base(identity, helper)
        {
            // Only used by CreateScanSet()
        }

        #region Readonly properties

        public override string SettingsDisplayName
        {
            get { return Resources.StringPCTELMXDisplayName; }
        }

        public override string SettingsDescription
        {
            get { return Resources.StringPCTELMXDescription; }
        }

#endregion

        /// <summary>
        ///     Override PilotWindowLength. MX has a different range than base class
        /// </summary>
        [RangeValidator(1, RangeBoundaryType.Inclusive, 64, RangeBoundaryType.Inclusive,
            MessageTemplateResourceName = "StringSearchWindowSizeValidation",
            MessageTemplateResourceType = typeof (Resources))]
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("StringContextCategory", typeof (Resources))]
        [LocalizedDisplayName("StringPilotWindowLengthDisplayName", typeof (Resources))]
        [LocalizedDescription("StringPilotWindowLengthDescription", typeof (Resources))]
        public override int PilotWindowLength
        {
            get { return (int) this[XParams.PilotWindowLength]; }
            set { this[XParams.PilotWindowLength] = value; }
        }

        [UserScopedSetting]
        [TypeConverter(typeof (BoolDescriptionConverter))]
        [Browsable(false)]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringFollowUEDisplayName", typeof(Resources))]
        [LocalizedDescription("StringFollowUEDescription", typeof(Resources))]
        public override bool FollowUE
        {
            get { return (bool) this[XParams.FollowUE]; }
            set { this[XParams.FollowUE] = value; }
        }
        #region ScanBaseSettings virtual function overrides

        /// <summary>
        /// Constructor.
        /// </summary>
        protected PnScanMXSettings(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        /// <summary>
        /// OnCreateScanSet is used for creating a copy of the current setting
        /// </summary>
        /// <param name="identity">GUID set to the original setting</param>
        /// <returns>ScanBaseSettings - copy of the current setting </returns>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new PnScanMXSettings(identity, SettingsHelper);
        }
        #endregion
    }
}
