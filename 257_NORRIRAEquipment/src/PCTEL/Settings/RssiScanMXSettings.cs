#region

using System;
using System.Runtime.Serialization;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Services.Settings;
// ReSharper disable SpecifyACultureInStringConversionExplicitly
using System.Configuration;
using NORRIRA.ServiceModel;

#endregion

namespace NORRIRA.Equipment.PCTEL.Settings
{
    using NORRIRA.Equipment.PCTEL.Properties;
    /// <summary>
    ///     A PctelScan settings class for MX testmode settings.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof (PersistentSettingsProvider))]
    public class RssiScanMXSettings : RssiScanSettingsBase
    {
        public RssiScanMXSettings()
            : base()
        {
        }

        public RssiScanMXSettings(Guid identity, ISettingsHelper helper) : base(identity, helper)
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
        /// Constructor.
        /// </summary>
        protected RssiScanMXSettings(SerializationInfo info, StreamingContext context) : base(info, context)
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
            return new RssiScanMXSettings(identity, SettingsHelper);
        }

        #endregion
    }
}
