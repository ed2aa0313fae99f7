/*
 * Defines CPICH scan settings for a model that keeps the inherited validation and changes only
 * which data modes are requested. SelectedDataModes starts from the base selection and, when
 * system information is on, adds CCH and removes RACH and aggregate Ec/Io. Name and description
 * come from resources, and OnCreateScanSet builds a same-model copy with a new identity and the
 * same helper.
 */
using System;
using System.Configuration;
using System.Runtime.Serialization;
using NORRIRA.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.Option;
using NORRIRA.Services.Settings;
using NORRIRA.Services.Scan.Enums;

namespace NORRIRA.Equipment.PCTEL.Settings
{
    using NORRIRA.Equipment.PCTEL.Properties;
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class CpichScanMXSettings : CpichScanSettingsBase
    {
        public CpichScanMXSettings()
        {
        }

        public CpichScanMXSettings(Guid identity, ISettingsHelper helper)
            : base(identity, helper)
        {
        }

        public override string SettingsDisplayName
        {
            get
            {
                return Resources.StringPCTELMXDisplayName;
            }
        }

        public override string SettingsDescription
        {
            get
            {
                return Resources.StringPCTELMXDescription;
            }
        }

        /// <summary>
        /// Example: the base gives AggregateEcToIo, RACH and SIR. With SystemInformation true the
        /// result is SIR and CCH; with it false the base value is returned unchanged.
        /// </summary>
        public override DataModes SelectedDataModes
        {
            get
            {
                DataModes selectedDataModes = base.SelectedDataModes;

                if (SystemInformation)
                {
                    selectedDataModes |= DataModes.CCH;
                    // Removing a flag with AND and its complement clears only that flag's bits. A
                    // flag that was not set stays cleared.
                    selectedDataModes &= ~DataModes.RACH;
                    selectedDataModes &= ~DataModes.AggregateEcToIo;
                }

                return selectedDataModes;
            }
        }

        protected CpichScanMXSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Same-model copy that reuses this instance's helper.
        /// </summary>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new CpichScanMXSettings(identity, SettingsHelper);
        }
    }
}
