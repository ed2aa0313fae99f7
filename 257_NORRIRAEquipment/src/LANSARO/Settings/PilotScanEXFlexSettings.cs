/*
 * Specialises the pilot-scan settings for the EXFlex scanner model, with its own display name and
 * description from resources and a pilot limit of 24. On read, NumberOfPilots clamps a stored
 * value above 24 down to 24 and writes that back to the store. MaxNumberOfPilots returns the same
 * limit, which the RangeDependency attribute names as its upper bound. OnCreateScanSet yields new
 * EXFlex scan sets that share this instance's helper.
 */
namespace NORRIRA.Equipment.PCTEL.Settings
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Runtime.InteropServices;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using Properties;
    using NORRIRA.Configuration;
    using NORRIRA.Services.Scan.Enums;
    using NORRIRA.Services.Settings;

    [Serializable] 
    [SettingsProvider( typeof(PersistentSettingsProvider) )]
    public class PilotScanEXFlexSettings : PilotScanSettingsBase
    {
        #region Members
        
        /// <summary>
        /// Single source of the 24 limit for both the clamp in NumberOfPilots and
        /// MaxNumberOfPilots.
        /// </summary>
        private const int MaxPilotsTopNExFlexScanner = 24;

        #endregion

        #region Constructors
        public PilotScanEXFlexSettings()
        {
        }

        public PilotScanEXFlexSettings( Guid identity, ISettingsHelper helper )
            : base( identity, helper )
        {

        }
        #endregion
        #region ISettings overriden

        public override string SettingsDisplayName
        {
            get
            {
                return Resources.StringPCTELEXFlexDisplayName;
            }
        }

        public override string SettingsDescription
        {
            get
            {
                return Resources.StringPCTELEXFlexDescription;
            }
        }
        #endregion     
        #region Properties override


        [LocalizedDisplayName("StringNumberOfPilotsDisplayName", typeof(Resources))]
        [RangeDependency(1, RangeBoundaryType.Inclusive, "MaxNumberOfPilots", RangeBoundaryType.Inclusive)]
        [RefreshProperties(RefreshProperties.All)]
		[HiddenDependency("ScanType", PilotScanType.Cw, typeof(EqualityDependencyEvaluator), Negated = true)]
		[UserScopedSetting]
		[LocalizedCategory("StringContextCategory", typeof(Resources))]
		[LocalizedDescription("StringNumberOfPilotsDescription", typeof(Resources))]
		[Browsable(true)]
		[ValidatorComposition(CompositionType.And, Tag = "1-32", MessageTemplateResourceName = "StringRangeValidation", MessageTemplateResourceType = typeof(Resources))]
		[DependencyValidator]		
        public override int NumberOfPilots
        {
            get
            {
                 int numberOfPilots = (int) this[SettingNames.PilotScanNumberOfPilots];
                // Example: a stored 30 becomes 24 in the store and 24 is returned, while 24 or
                // less, including values under 1, is returned as stored.
                if( numberOfPilots > MaxPilotsTopNExFlexScanner )
                {
                    this[SettingNames.PilotScanNumberOfPilots] = MaxPilotsTopNExFlexScanner;
                }
                return (int)this[SettingNames.PilotScanNumberOfPilots];
            }

            set
            {
				// The setter does not clamp, so a value above 24 is stored as given and is cut
				// back only on the next read.
				this[SettingNames.PilotScanNumberOfPilots] = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public override int MaxNumberOfPilots
        {
            get
            {
                return MaxPilotsTopNExFlexScanner;
            }
        }
        #endregion

        #region Override methods
        protected override ScanBaseSettings OnCreateScanSet( Guid identity )
        {
            // Passing SettingsHelper keeps new scan sets on the same helper as this one.
            return new PilotScanEXFlexSettings(identity, SettingsHelper);
        }
        #endregion

    }
}
