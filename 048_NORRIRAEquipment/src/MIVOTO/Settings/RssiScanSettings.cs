namespace NORRIRA.Equipment.MIVOTO.Settings
{
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.EMP.Properties.Resources;
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Drawing.Design;
    using System.Runtime.Serialization;
    using Configuration;
    using Properties;
    using NORRIRA.Business;
    using NORRIRA.Services.Settings;

    /// <summary>
    /// Concrete implementation of RssiScanSettings
    /// </summary>
    [Serializable, SettingsProvider(typeof(PersistentSettingsProvider))]
    public partial class RssiScanSettings : Services.Settings.RssiScanSettings
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public RssiScanSettings()
        {
            // Set gsm as default technology
            TechnologyCollection defaultTechnologies = new TechnologyCollection();
            defaultTechnologies.Add(new Gsm());
            Technologies = defaultTechnologies;
        }

        #endregion

        #region Properties

        /// <summary>
        /// turn on off Bsic display
        /// </summary>
        [Browsable(true), UserScopedSetting(),
         LocalizedDescription(@"RssiScanContextBsicDescription", typeof(Resources)),
         LocalizedDisplayName(@"RssiScanContextBsicName", typeof(Resources)),
         TypeConverter(typeof(BoolDescriptionConverter)),
         LocalizedCategory(@"StringContextCategory", typeof(Resources))]
        public bool Bsic
        {
            get { return (bool)this[@"Bsic"]; }
            set { this[@"Bsic"] = value; }
        }

        /// <summary>
        /// Get name of our class
        /// </summary>
        /// <returns>Get display name</returns>
        public override string SettingsDisplayName
        {
            get { return Resources.StringScannerName; }
        }

        /// <summary>
        ///  Description of our class
        /// </summary>
        public override string SettingsDescription
        {
            get { return Resources.StringScannerDescription; }
        }

        #endregion

        #region Overrides of ScanBaseSettings

        /// <summary>
        /// Serialization constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected RssiScanSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Only deserialize across domains
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                // Deserialize
                if (info == null)
                    throw new ArgumentNullException(Resources.DialogEmptySetName);
            }
        }

        /// <summary>
        /// Called to create a new instance of the descendant type
        /// </summary>
        protected override Services.Settings.ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            // Create the descendant type using the appropriate methods
            return new RssiScanSettings(identity);
        }

        #endregion
    }
}
