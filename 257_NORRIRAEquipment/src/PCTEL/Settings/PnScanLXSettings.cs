/*
 * Describes the LX variant of a pilot-scan settings set on top of PnScanSettingsBase, which is
 * serializable and persisted through PersistentSettingsProvider. It supplies localized names and
 * locks the scan type to EcIo when TopNCapability is false. IsWindowSearchLxPct is reported as
 * always true, and validation gains extra limits when the settings helper reports basic IS-95
 * capability. All three constructors defer entirely to the base. OnCreateScanSet returns an
 * instance of this same type, so new sets keep the LX behaviour.
 */
#region

using System;
using System.Runtime.Serialization;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Equipment.PCTEL.Application.Option;
using NORRIRA.Services.Settings;
using NORRIRA.Services.Scan.Enums;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.ComponentModel;
using System.Configuration;

#endregion

namespace NORRIRA.Equipment.PCTEL.Settings
{
    using NORRIRA.Equipment.PCTEL.Properties;
    /// <summary>
    ///     A PctelScan settings class for LX testmode settings.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof (PersistentSettingsProvider))]
    public class PnScanLXSettings : PnScanSettingsBase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public PnScanLXSettings() : base()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public PnScanLXSettings(Guid identity, ISettingsHelper helper) : base(identity, helper)
        {
        }
#region Readonly properties

        public override string SettingsDisplayName
        {
            get { return Resources.StringPCTELLXDisplayName; }
        }

        public override string SettingsDescription
        {
            get { return Resources.StringPCTELLXDescription; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public override bool IsScanTypeReadOnly
        {
            get
            {
                // Reading this getter has a side effect: without TopNCapability it sets ScanType
                // to EcIo before returning true, so a caller that only queries the lock also
                // changes the stored scan type. With the capability it returns false and leaves
                // ScanType unchanged.
                bool scanTypeIsReadOnly = false;
                // If EC1 or EC2 capability exists show ScanType blank otherwise ensure ScanType is well defined
                if (!TopNCapability)
                {
                    ScanType = PilotScanType.EcIo;
                    scanTypeIsReadOnly = true;
                }

                return scanTypeIsReadOnly;
            }
        }


        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public override bool IsWindowSearchLxPct
        {
            get { return true; }
        }

#endregion

        public override ValidationResults OnValidate()
        {
            // A new, empty collection is made on every call. It stays empty when Options is null
            // or basic IS-95 capability is absent, because both checks below are then skipped.
            ValidationResults results = new ValidationResults();

            if (SettingsHelper.Options != null && SettingsHelper.HasIs95Capability(Is95ProtocolOption.Basic))
            {
                // Example: 6 selected band-channel descriptors add one result and 5 add none; this
                // check and the taps check are independent, so both can add a result in the same
                // call.
                if (BandChannelDescriptors.SelectedItems.Count > 5)
                {
                    results.AddResult(new ValidationResult(Resources.StringValidationBasicNumberOfPilots, this,
                        String.Empty, string.Empty, null));
                }

                // Example: 4 correlation taps add one result, while 3 or fewer add none.
                if (CorrelationTaps > 3)
                {
                    results.AddResult(new ValidationResult(Resources.StringValidationBasicCorrelationTaps, this,
                        String.Empty, string.Empty, null));
                }
            }

            return results;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        protected PnScanLXSettings(SerializationInfo info, StreamingContext context) : base(info, context)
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
            return new PnScanLXSettings(identity, SettingsHelper);
        }

        #endregion
    }
}
