/*
 * Provides the signal scan settings for the NT model: display name and description come from
 * resources, and each per-scan settings set is created as another instance of this class that
 * shares this instance's settings helper. When a scan set is updated, its helper's module types
 * are filled from the model table entry for NT205X if they are missing, or set to an empty list
 * when the table has no entry. The set's technologies are then derived from those module types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace NORRIRA.Equipment.Garterio.Settings
{
    using Resources = NORRIRA.Equipment.Garterio.Properties.Resources;

    /// <summary>
    /// Scan Setting for Garterio NT.
    /// </summary>
    [Serializable]
    [System.Configuration.SettingsProvider(typeof(Configuration.PersistentSettingsProvider))]
    public class SignalScanNTSettings : SignalScanSettingsBase
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SignalScanNTSettings" /> class.
        /// </summary>
        public SignalScanNTSettings()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SignalScanNTSettings" /> class.
        /// </summary>
        public SignalScanNTSettings(Guid identity, ISettingsHelper helper)
            : base(identity, helper)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Localized name shown for these settings.
        /// </summary>
        public override string SettingsDisplayName
        {
            get { return Resources.StringGarterioNTDisplayName; }
        }

        /// <summary>
        /// Localized description shown for these settings.
        /// </summary>
        public override string SettingsDescription
        {
            get { return Resources.StringGarterioNTScanDescription; }
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Deserialization constructor; all state is restored by the base class.
        /// </summary>
        protected SignalScanNTSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        [System.Security.SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        protected override NORRIRA.Services.Settings.ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            // Passing the same helper object means module types set on it through one set are seen
            // by the others.
            return new SignalScanNTSettings(identity, SettingsHelper);
        }

        protected override void OnUpdateScanSet(NORRIRA.Services.Settings.ScanBaseSettings set)
        {
            SignalScanNTSettings settings = set as SignalScanNTSettings;
            // Module types are filled in only when the helper does not already have them.
            if (settings.SettingsHelper == null || settings.SettingsHelper.ModuleTypes == null)
            {
                List<Frames.Garterio.Enums.ModuleType> moduleTypes;

                if (!GarterioDescriptor.ModelModuleTable.TryGetValue(IdentityRepository.Garterio.NT205X, out moduleTypes))
                    moduleTypes = new List<Frames.Garterio.Enums.ModuleType>();
                settings.SettingsHelper.ModuleTypes = moduleTypes;
            }

            // Technologies are always recomputed from the helper's module types, even when they
            // were already present.
            settings.Technologies = Utility.TechnologyConverter.TechnologiesFromModuleTypes(settings.SettingsHelper.ModuleTypes.ToList());
        }

        #endregion
    }
}
