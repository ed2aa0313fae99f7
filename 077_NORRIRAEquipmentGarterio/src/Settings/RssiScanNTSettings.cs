namespace NORRIRA.Equipment.Garterio.Settings
{
    using Resources = NORRIRA.Equipment.Garterio.Properties.Resources;

    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Runtime.Serialization;

    using NORRIRA.Configuration;
    using NORRIRA.Equipment.Frames.Garterio.Enums;
    using NORRIRA.Equipment.Garterio.Properties;
    using NORRIRA.Equipment.Garterio.Utility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services.Settings;

    [Serializable]
    [System.Configuration.SettingsProvider(typeof(PersistentSettingsProvider))]
    public class RssiScanNTSettings : RssiScanSettingsBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RssiScanNTSettings"/> class.
        /// </summary>
        public RssiScanNTSettings()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RssiScanNTSettings"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="helper">The helper.</param>
        public RssiScanNTSettings(Guid identity, ISettingsHelper helper)
            : base(identity, helper)
        {
        }

        #region public override string SettingsDisplayName

        /// <summary>
        /// Gets Settings display name
        /// </summary>
        public override string SettingsDisplayName
        {
            get
            {
                return Resources.StringGarterioNTDisplayName;
            }
        } // SettingsDisplayName

        #endregion

        #region public override string SettingsDescription

        /// <summary>
        /// Gets Settings description
        /// </summary>
        public override string SettingsDescription
        {
            get
            {
                return Resources.StringGarterioNTScanDescription;
            }
        } // SettingsDescription

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="RssiScanNTSettings"/> class.
        /// </summary>
        /// <param name="info">The information.</param>
        /// <param name="context">The context.</param>
        protected RssiScanNTSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Creates a settings object implementation which is derived from ScanBaseSettings class.
        /// </summary>
        /// <param name="identity">Identity of the scan instance settings.</param>
        /// <returns>Scan settings object if OK, else null.</returns>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new RssiScanNTSettings(identity, this.SettingsHelper);
        } // OnCreateScanSet(Guid)

        /// <summary>
        /// Updates technology types by module types.
        /// </summary>
        /// <param name="set">The set.</param>
        protected override void OnUpdateScanSet(ScanBaseSettings set)
        {
            RssiScanNTSettings scanset = set as RssiScanNTSettings;
            System.Collections.Generic.List<ModuleType> moduletypes;
            if (scanset.SettingsHelper == null || scanset.SettingsHelper.ModuleTypes == null)
            {
                // Supported module types not defined, so assume this is a NT205x unit.
                if (!GarterioDescriptor.ModelModuleTable.TryGetValue(NORRIRA.IdentityRepository.Garterio.NT205X, out moduletypes))
                {
                    Debug.Assert(false);
                    moduletypes = new System.Collections.Generic.List<ModuleType>();
                }

                scanset.SettingsHelper.ModuleTypes = moduletypes;
            }

            scanset.Technologies = TechnologyConverter.TechnologiesFromModuleTypes(scanset.SettingsHelper.ModuleTypes.ToList());
        } // OnUpdateScanSet(ScanBaseSettings)
    } // class RssiScanNTSettings
}
