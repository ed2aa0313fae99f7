/*
 * Defines the IBFlex variant of the PnScan settings. Its values live in the string-keyed indexer
 * inherited from the base class and are persisted through PersistentSettingsProvider. It overrides
 * the display name, description, pilot window length and FollowUE flag, and creates copies of
 * itself when the base class asks for a new scan set.
 */
using NORRIRA.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.PCTEL.Settings
{
    using NORRIRA.Equipment.PCTEL.Properties;
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [Serializable]
    public class PnScanIBFlexSettings :
        PnScanSettingsBase
    {
        public PnScanIBFlexSettings()
        {

        }

        public PnScanIBFlexSettings(Guid identity, ISettingsHelper helper) :
            base(identity, helper)
        {

        }

        public override string SettingsDisplayName
        {
            get { return Resources.StringPCTELIBFlexDisplayName; }
        }

        public override string SettingsDescription
        {
            get { return Resources.StringPCTELIBFlexDescription; }
        }

        /// <summary>
        /// The validator accepts only 1 to 64 inclusive, so 0 or 65 fails with the resource
        /// message. Browsable(false) hides the property from property grids.
        /// </summary>
        [UserScopedSetting, 
        RangeValidator(1, RangeBoundaryType.Inclusive, 64, RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "StringSearchWindowSizeValidation"),
        LocalizedDescription("StringPilotWindowLengthDescription", typeof(Resources)), LocalizedDisplayName("StringPilotWindowLengthDisplayName", typeof(Resources)),
        LocalizedCategory("StringContextCategory", typeof(Resources)), Browsable(false)]
        public override int PilotWindowLength
        {
            // The cast throws if the stored value is not an int, for example if it was persisted
            // under another type.
            get { return (int)this["PilotWindowLength"]; }
            set { this["PilotWindowLength"] = value; }
        }

        [UserScopedSetting,
        TypeConverter(typeof(BoolDescriptionConverter)),
        LocalizedDescription("StringFollowUEDescription", typeof(Resources)), LocalizedDisplayName("StringFollowUEDisplayName", typeof(Resources)),
        RefreshProperties(RefreshProperties.All),
        LocalizedCategory("StringContextCategory", typeof(Resources)), Browsable(false)]
        public override bool FollowUE
        {
            // The storage key "FollowUEBox" differs from the property name, so any stored value or
            // default must use that key.
            get { return (bool)this["FollowUEBox"]; }
            set { this["FollowUEBox"] = value; }
        }

        /// <summary>
        /// Deserialization constructor; it passes the data to the base class and reads nothing
        /// itself.
        /// </summary>
        protected PnScanIBFlexSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        #region Producing new instances

        /// <summary>
        /// The new instance gets the caller's identity but shares this instance's SettingsHelper.
        /// </summary>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new PnScanIBFlexSettings(identity, SettingsHelper);
        }

        #endregion
    }
}
