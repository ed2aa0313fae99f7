/*
 * Runs signal scans and caps the selected band channels at 12. CanStart runs the channel check
 * first and then appends the base data-link checks, so a caller sees every problem in one result.
 * Settings come from the factory for the descriptor's model and module types. Each run gets a new
 * SignalScanExecuterSession that shares the executer's link, monitor, frame sender and
 * technologies.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Garterio.DataLinks;
using NORRIRA.Equipment.Garterio.Settings;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Equipment.Garterio.Properties;
using NORRIRA.DataModel;
using System.Globalization;

namespace NORRIRA.Equipment.Garterio.Services
{
    using Resources = NORRIRA.Equipment.Garterio.Properties.Resources;

    [Serializable]
    class SignalScanExecuter : GarterioServiceExecuter<SignalScanSettings, SignalScanSettings>, ISignalScanExecuter
    {
        #region ISignalScanExecuter Members

        public int MaxNumberOfSelectedChannels
        {
            get
            {
                // The cap that CanStart compares NumberOfSelectedBandChannels against.
                return 12;
            }
        }
        #endregion
        public SignalScanExecuter(Identity instanceIdentity, IScanDataLink dataLink, IEquipmentMonitor equipmentMonitor, Action<Frame> sendFrame, GarterioDescriptor equipmentDescriptor)
            : base(instanceIdentity, dataLink, equipmentMonitor, sendFrame, equipmentDescriptor)
        {
        }

        public override PersistentSettingsBase ContextSettings
        {
            get { return null; }
        }

        public override SignalScanSettings CreateSettings()
        {
            // Reads EquipmentDescriptor without a null check, so a null descriptor throws here.
            return SettingsFactory.Instance.CreateSetting<SignalScanSettingsBase>(
            ServiceIdentity.SignalScan, EquipmentDescriptor.ModelIdentity, EquipmentDescriptor.ModuleTypes);
        }

        public override Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults CanStart(SignalScanSettings settings)
        {
            ValidationResults results = new ValidationResults();

            // A strict comparison, so 12 selected channels pass and 13 add the error.
            if (settings.NumberOfSelectedBandChannels > MaxNumberOfSelectedChannels)
            {
                results.AddResult(
                new ValidationResult(
                String.Format(CultureInfo.InvariantCulture, Resources.StringSignalScanMaxSelectedChannels, MaxNumberOfSelectedChannels),
                    this,
                    "Session",
                    null,
                    null
                    )
                );
            }
            // The base results are appended after the channel error rather than returned in its
            // place, so a channel overrun and an inactive or full data link are reported together.
            results.AddAllResults(base.CanStart(settings));
            return results;
        }

        protected override GarterioServiceExecuterSession<SignalScanSettings> OnCreateSession(SessionContext<SignalScanSettings> sessionContext)
        {
            // Start calls this once per run and disposes the returned session when the run ends.
            return new SignalScanExecuterSession(
                        sessionContext,
                        DataLink,
                        EquipmentMonitor,
                        SendFrame,
                        Technologies
                        );
        }
    }
}
