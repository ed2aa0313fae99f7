/*
 * Specialises the pilot-scan settings for the CX scanner model by supplying the model's display
 * name and description from resources and by limiting the number of pilots to 16. The
 * NumberOfPilots getter clamps any stored value above that limit and writes the clamped value back
 * to the store. MaxNumberOfPilots exposes the same limit, which the RangeDependency attribute on
 * NumberOfPilots names as its upper bound. OnCreateScanSet produces further scan sets of this same
 * model type, and they share this instance's settings helper.
 */
namespace NORRIRA.Equipment.PCTEL.Settings
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using Properties;
    using NORRIRA.Configuration;
    using NORRIRA.Services.Scan.Enums;
    using NORRIRA.Services.Settings;

    [Serializable] 
    [SettingsProvider( typeof(PersistentSettingsProvider) )]
    public class PilotScanCXSettings : PilotScanSettingsBase
    {
        #region Members
        /// <summary>
        /// Pilot limit for this model, used both by the clamp in NumberOfPilots and by
        /// MaxNumberOfPilots, so the two stay in step.
        /// </summary>
        private const int MaxPilotsTopNCxScanner = 16;

        #endregion

        #region Constructors
        public PilotScanCXSettings()
        {
        }

        public PilotScanCXSettings( Guid identity, ISettingsHelper helper )
            : base( identity, helper )
        {

        }
        #endregion
        #region ISettings overriden

        public override string SettingsDisplayName
        {
            get
            {
                return Resources.StringPCTELCXDisplayName;
            }
        }

        public override string SettingsDescription
        {
            get
            {
                return Resources.StringPCTELCXDescription;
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
                int numOfPilots = (int) this[SettingNames.PilotScanNumberOfPilots];
                // Only values above the limit are changed: a stored 20 is overwritten with 16 and
                // 16 is returned, while values below 1 pass through unchanged.
                if( numOfPilots > MaxPilotsTopNCxScanner )
                {
                    this[SettingNames.PilotScanNumberOfPilots] = MaxPilotsTopNCxScanner;
                }

                // This reads back through the indexer, so the clamped value is returned when the
                // write above has run.
                return (int)this[SettingNames.PilotScanNumberOfPilots];
            }
            set
            {
                // The setter does not clamp, so a value above 16 is stored as given and is cut
                // back only on the next read.
                this[SettingNames.PilotScanNumberOfPilots] = value;
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override int MaxNumberOfPilots
        {
            get
            {
                return MaxPilotsTopNCxScanner;
            }
        }
        #endregion

        #region Constructors
        protected PilotScanCXSettings( SerializationInfo info, StreamingContext context )
            :base( info, context  )
        {
        }
        #endregion

        #region Override methods
        protected override ScanBaseSettings OnCreateScanSet( Guid identity )
        {
            // The new set is built with this instance's SettingsHelper, so every set created here
            // shares the same helper object.
            return new PilotScanCXSettings(identity, SettingsHelper);
        }

        #endregion

    }
}
