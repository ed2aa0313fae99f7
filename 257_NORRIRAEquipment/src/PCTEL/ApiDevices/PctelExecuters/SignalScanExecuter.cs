/*
 * Sets up the LTE signal scan service for a PCTEL device. The constructor registers LTE under both
 * the Lte and TdLte protocol codes, limited to downlink bands, with a combined mask of five
 * measurement items. CanStart runs the base validation and then appends two checks: one rejects a
 * fixed set of LTE bands, and the other makes sure that, on MX devices set to two receive antenna
 * ports, every selected band appears among the device's MIMO bands. CreateSettings builds enhanced
 * settings capped at 18 channels, and OnCreateSession starts a SignalScanExecuterSession with the
 * executer's shared links.
 */
using System;
using System.Globalization;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDataLinks;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDevices;
using NORRIRA.Equipment.PCTEL.Settings;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelExecuters
{
    using NORRIRA.Equipment.PCTEL.Properties;
    using NORRIRA.IdentityRepository;
    [Serializable]
    internal class SignalScanExecuter : BaseExecuter<SignalScanSettings,SignalScanSettings>, NORRIRA.Services.ISignalScanExecuter 
    {
        #region Constants and Fields

        /// <summary>
        /// Maximum number of channels a signal scan may select; CreateSettings copies it into each
        /// new settings object.
        /// </summary>
        internal const int MaxSelectedChannels = 18;

        #endregion
        public int MaxNumberOfSelectedChannels => MaxSelectedChannels;
        public SignalScanExecuter(NORRIRA.IdentityRepository.Identity instanceIdentity, IScanDataLink dataLink, IPctelDevice device, IEquipmentMonitor equipmentMonitor, Action<NORRIRA.DataModel.Frame> sendFrame)
			: base(instanceIdentity, dataLink, device, equipmentMonitor, sendFrame)
        {
            // The measurement items are OR-ed into one bitmask, so a single registration covers
            // RSSI, RSCP and the three Pcell measurements together.
            AddTechnologyDownlinkBandsOnly(NORRIRA.Business.Lte.TechnologyDescriptor, (uint)MeasurementItemIdentifier.Rssi | (uint)MeasurementItemIdentifier.Rscp | (uint)MeasurementItemIdentifier.PcellRssi | (uint)MeasurementItemIdentifier.PcellRsrp | (uint)MeasurementItemIdentifier.PcellRsrq, ProtocolCode.Lte);
            AddTechnologyDownlinkBandsOnly(NORRIRA.Business.Lte.TechnologyDescriptor, (uint)MeasurementItemIdentifier.Rssi | (uint)MeasurementItemIdentifier.Rscp | (uint)MeasurementItemIdentifier.PcellRssi | (uint)MeasurementItemIdentifier.PcellRsrp | (uint)MeasurementItemIdentifier.PcellRsrq, ProtocolCode.TdLte);
        }
        #region IScanExecuter<SignalScanSettings,SignalScanSettings> Members
        public override ValidationResults CanStart(SignalScanSettings settings)
        {
            // The base results come first, and the band and MIMO checks only append to them, so
            // every failure is reported rather than just the first.
            ValidationResults results = base.CanStart(settings);
            ValidateSupportedBands(results, settings);
            ValidateMimoConfigurationForMx(results, settings);
            return results;
        }

        public override PersistentSettingsBase ContextSettings => null;

        public override SignalScanSettings CreateSettings()
        {
            // The settings are created as EnhancedSignalScanSettingsBase, the type
            // ValidateMimoConfigurationForMx casts to; settings of any other type skip the MIMO
            // check.
            EnhancedSignalScanSettingsBase signalScanSetting =
                SettingsFactory.Instance.CreateSetting<EnhancedSignalScanSettingsBase>((NORRIRA.IdentityRepository.ServiceIdentity)ServiceIdentity.SignalScan,
                                                                Device.PctelIdentifier, Device.Options.OptionCodes);
            signalScanSetting.MaxNumberOfSelectedBandChannels = MaxNumberOfSelectedChannels;
            return signalScanSetting;
        }

        public override int MaxConcurrentSessions => 12;

        #endregion

        protected override BaseExecuterSession<SignalScanSettings> OnCreateSession(NORRIRA.ServiceModel.SessionContext<SignalScanSettings> sessionContext)
        {
            return new SignalScanExecuterSession(sessionContext, DataLink, Device, EquipmentMonitor, SendFrame);
        }

        private void ValidateSupportedBands(ValidationResults results, SignalScanSettings settings)
        {
            // Null settings add nothing here.
            if (settings != null)
            {
                foreach (Band band in settings.SelectedBands)
                {
                    // One result is added per matching band, so selecting both Band 12 and Band 17
                    // yields two identical messages.
                    if (band.Descriptor == Lte.Band12.Descriptor ||
                        band.Descriptor == Lte.Band13.Descriptor ||
                        band.Descriptor == Lte.Band14.Descriptor ||
                        band.Descriptor == Lte.Band17.Descriptor)
                    {
                        results.AddResult(new ValidationResult(Resources.StringValidationLteBandNotSupported, this, string.Empty, null, null));
                    }
                }
            }
        }

        private void ValidateMimoConfigurationForMx(ValidationResults results, SignalScanSettings settings)
        {
            // The MIMO check applies only to MX devices; for any other identifier the results are
            // left untouched.
            if (Device.PctelIdentifier == PctelIdentifier.MX)
            {
                var setting = settings as EnhancedSignalScanSettingsBase;

                // Only settings with two receive antenna ports need the MIMO band check; a null or
                // non-enhanced settings object is skipped.
                if (setting != null && setting.NumberOfRxAntennaPorts == NORRIRA.Services.Scan.Enums.NumberOfReceiveAntennaPort.Two && Device != null)
                {
                    if (Device.Options != null)
                    {
                        foreach (var selectedBand in settings.SelectedBands)
                        {

                            // The MIMO band list is fetched for the protocol code of each selected
                            // band. The band's RF device band code is then looked up in that list,
                            // and a band missing from it adds a message that names the band.
                            var MimoBandsOption = Device.Options.GetMimoBands((uint)BandConverter.ToProtocolCode(selectedBand)).ToList();

                            if (!MimoBandsOption.Contains((uint)BandConverter.ToRfDeviceBandCode(selectedBand)))
                            {
                                string message = string.Format(CultureInfo.CurrentCulture, Resources.StringNoMimoSupportValidation, selectedBand);
                                results.AddResult(new ValidationResult(message, this, string.Empty, null, null));
                            }
                        }
                    }
                }
            }
        }
    }
}
