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
    public class SpectrumScanNTSettings : SpectrumScanSettingsBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumScanNTSettings"/> class.
        /// </summary>
        public SpectrumScanNTSettings() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumScanNTSettings"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="helper">The helper.</param>
        public SpectrumScanNTSettings(Guid identity, ISettingsHelper helper)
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
        /// Initializes a new instance of the <see cref="SpectrumScanNTSettings"/> class.
        /// </summary>
        /// <param name="info">The information.</param>
        /// <param name="context">The context.</param>
        protected SpectrumScanNTSettings(SerializationInfo info, StreamingContext context)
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
            return new SpectrumScanNTSettings(identity, this.SettingsHelper);
        } // OnCreateScanSet(Guid)

        protected override void OnUpdateScanSet(ScanBaseSettings set)
        {
            SpectrumScanNTSettings scanset = set as SpectrumScanNTSettings;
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
            base.OnUpdateScanSet(set);
        } // OnUpdateScanSet(ScanBaseSettings)

        [System.Security.SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (PersistentSettingsBase.IsCrossDomainSerialize(context) && info == null)
            {
                throw new ArgumentNullException("info");
            }

            base.GetObjectData(info, context);
        } // GetObjectData(SerializationInfo, StreamingContext)

    } // class SpectrumScanNTSettings
}
