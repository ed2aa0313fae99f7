using System;
using System.Configuration;
using System.Runtime.Serialization;

using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Services.Settings;


namespace NORRIRA.Equipment.PCTEL.Settings
{
    using NORRIRA.Equipment.PCTEL.Properties;
    /// <summary>
    /// Represents the setting instances for EnhancedSignalScanIBFlex
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class EnhancedSignalScanIBFlexSettings : EnhancedSignalScanSettingsBase
    {
        #region Constructors...
        /// <summary>
        /// Initializes a new instance of the <see cref="EnhancedSignalScanIBFlexSettings"/> class.
        /// </summary>
        public EnhancedSignalScanIBFlexSettings()
            : base()
        {
            // This scanner allows at most 18 selected channels. The deserializing constructor does
            // not apply this cap or the LTE default.
            this.MaxNumberOfSelectedChannels = 18;

            // To select LTE techonogy 
            if (this.Technologies == null || this.Technologies.Count == 0)
            {
                // A new collection replaces a null or empty one. A selection the base already
                // holds is kept as it is.
                TechnologyCollection list = new TechnologyCollection();
                list.Add(new Lte());
                this.Technologies = list;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EnhancedSignalScanIBFlexSettings"/> class.
        /// </summary>
        /// <param name="identity">The settings identity.</param>
        /// <param name="helper">The settings helper instance.</param>
        public EnhancedSignalScanIBFlexSettings(Guid identity, ISettingsHelper helper)
            : base(identity, helper)
        {
            // Same cap and LTE default as the parameterless constructor. Change both together.
            this.MaxNumberOfSelectedChannels = 18;

            // To select LTE techonogy 
            if (this.Technologies == null || this.Technologies.Count == 0)
            {
                TechnologyCollection list = new TechnologyCollection();
                list.Add(new Lte());
                this.Technologies = list;
            }
        }
        #endregion
 
	    #region Properties...
        /// <summary>
        /// Gets the display name of the current setting instance.
        /// </summary>
        public override string SettingsDisplayName
        {
            get
            {
                // The text comes from the assembly resources and is not stored with the settings.
                return Resources.StringPCTELIBFlexDisplayName;
            }
        }

        /// <summary>
        /// Gets the description of the current setting instance.
        /// </summary>
        public override string SettingsDescription
        {
            get
            {
                return Resources.StringPCTELIBFlexDescription;
            }
        }
        #endregion

	    #region Methods...
        /// <summary>
        /// Creates the specific setting instance based on the requirement.
        /// </summary>
        /// <param name="identity">The settings identity.</param>
        /// <returns>The ScanBaseSettings instance.</returns>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            // Builds the new scan set through the identity constructor and passes on this
            // instance's settings helper, so every new set also gets the 18-channel cap and the
            // LTE default.
            return new EnhancedSignalScanIBFlexSettings(identity, this.SettingsHelper);
        }
        #endregion

        #region Serialization...
        /// <summary>
        /// Initializes a new instance of the <see cref="EnhancedSignalScanIBFlexSettings"/> class.
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Streaming context</param>
        protected EnhancedSignalScanIBFlexSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
    }
}
