/*
 * Defines the EX Flex variant of the RSSI-scan settings, adding only a localized display name and
 * description to RssiScanSettingsBase. Every constructor defers entirely to the base, and
 * persistence goes through PersistentSettingsProvider.
 */
#region

using System;
using System.Runtime.Serialization;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Services.Settings;
using System.Configuration;

#endregion

namespace NORRIRA.Equipment.PCTEL.Settings
{
    using NORRIRA.Equipment.PCTEL.Properties;
    /// <summary>
    ///     A PctelScan settings class for EX Flex testmode settings.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof (PersistentSettingsProvider))]
    public class RssiScanEXFlexSettings : RssiScanSettingsBase
    {
        /// <summary>
        /// This parameterless form calls the base's parameterless constructor; OnCreateScanSet uses
        /// the identity and helper form below.
        /// </summary>
        public RssiScanEXFlexSettings()
            : base()
        {
        }

        public RssiScanEXFlexSettings(Guid identity, ISettingsHelper helper) : base(identity, helper)
        {
        }

        #region Readonly properties

        public override string SettingsDisplayName
        {
            get { return Resources.StringPCTELEXFlexDisplayName; }
        }

        public override string SettingsDescription
        {
            get { return Resources.StringPCTELEXFlexDescription; }
        }

        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        protected RssiScanEXFlexSettings(SerializationInfo info, StreamingContext context) : base(info, context)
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
            // Returning this concrete type keeps a created set an EX Flex set with its own names;
            // it receives the passed identity and this object's SettingsHelper.
            return new RssiScanEXFlexSettings(identity, SettingsHelper);
        }

        #endregion
    }
}
