/*
 * Sets up the spectrum scan service for a PCTEL device. Which technologies get registered depends
 * on the device options: CDMA-family and TD-LTE RSSI are always added, while GSM, WCDMA and LTE
 * are added only when HasOption(0, 3) holds. CanStart turns the start frequency, stop frequency
 * and selected resolution bandwidth into a number of measurement points. It rejects the request
 * when that number exceeds either the points still available on the data link or 2560.
 * CreateSettings builds settings through SettingsFactory without setting a channel cap, and
 * OnCreateSession creates a SpectrumScanExecuterSession that shares the executer's data link,
 * device, monitor and frame callback.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.Request;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDataLinks;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDevices;
using NORRIRA.Equipment.PCTEL.Settings;
using NORRIRA.Equipment.PCTEL.Utility;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelExecuters
{
    using NORRIRA.Equipment.PCTEL.Properties;
    using NORRIRA.IdentityRepository;
    [Serializable]
    internal class SpectrumScanExecuter : BaseExecuter<SpectrumScanSettings,SpectrumScanSettings>, NORRIRA.Services.ISpectrumScanExecuter 
    {
        /// <summary>
        /// The resolutions depend only on the technology and come from the shared
        /// BandwidthResolutionHelper instance.
        /// </summary>
        public IEnumerable<Frequency> GetBandwidthResolutions(Technology technology)
        {
            return BandwidthResolutionHelper.Instance.GetBandwidthResolutions(technology);
        }

        #region Constructor Methods

        public SpectrumScanExecuter(NORRIRA.IdentityRepository.Identity instanceIdentity, IScanDataLink dataLink, IPctelDevice device, Framework.IEquipmentMonitor equipmentMonitor, Action<NORRIRA.DataModel.Frame> sendFrame)
			: base(instanceIdentity, dataLink, device, equipmentMonitor, sendFrame)
        {
            // The options are read once, at construction; the set of registered technologies does
            // not follow any later change to them.
            if (Device.Options.HasOption(0U, 3U))
            {
                AddTechnology(Gsm.TechnologyDescriptor, (uint)MeasurementItemIdentifier.Rssi, ProtocolCode.Gsm);
                AddTechnology(Wcdma.TechnologyDescriptor, (uint)MeasurementItemIdentifier.Rssi, ProtocolCode.Wcdma);
                AddTechnology(Lte.TechnologyDescriptor, (uint)MeasurementItemIdentifier.Rssi, ProtocolCode.Lte);
            }
            AddTechnology(CdmaOne.TechnologyDescriptor, (uint)MeasurementItemIdentifier.Rssi, ProtocolCode.Is95);
            AddTechnology(Cdma2000.TechnologyDescriptor, (uint)MeasurementItemIdentifier.Rssi, ProtocolCode.Is2000);
            AddTechnology(EvDo.TechnologyDescriptor, (uint)MeasurementItemIdentifier.Rssi, ProtocolCode.Is856);
            // TD-LTE is registered whatever the options are, so a device without the option still
            // offers LTE, but only under the TdLte protocol code.
            AddTechnology(Lte.TechnologyDescriptor, (uint)MeasurementItemIdentifier.Rssi, ProtocolCode.TdLte);
        }

        #endregion
        #region IScanExecuter<SpectrumScanSettings,SpectrumScanSettings> Members

        public override PersistentSettingsBase ContextSettings => null;

        public override SpectrumScanSettings CreateSettings()
        {
            return SettingsFactory.Instance.CreateSetting<SpectrumScanSettingsBase>((NORRIRA.IdentityRepository.ServiceIdentity)ServiceIdentity.SpectrumScan,
                                                                        Device.PctelIdentifier, Device.Options.OptionCodes);
        }

        public override ValidationResults CanStart(SpectrumScanSettings settings)
        {
            // Results start empty and base.CanStart is not called, so the point-count check below
            // is the only source of results.
            var results = new ValidationResults();
             
            var resolutionBandwidth = settings.ResolutionBandwidths.SelectedItem;
            // If no resolution bandwidth is selected, or the selected one has no Hertz value, no
            // point count is computed and the settings pass.
            if (resolutionBandwidth != null && resolutionBandwidth.Hertz != null)
            {
                var value = SpectrumAnalysisRequest.CalculateNumberOfPoints(settings.StartFrequency, settings.StopFrequency,
                                                                             (ResolutionBandwidth) resolutionBandwidth.Hertz.Value);
                // Both limits apply. With 1000 points left on the data link, a request needing
                // 1200 points fails even though it is below 2560. A request needing 3000 points
                // fails however many points are left.
                if (value > DataLink.MeasurementPointsManager.ActualPointsLeft || value > 2560)
                    results.AddResult(new ValidationResult(Resources.StringSpectrumScanValidation, this, "", null, null));
            }
                
            return results;
        }

        public override int MaxConcurrentSessions => 12;

        #endregion

        protected override BaseExecuterSession<SpectrumScanSettings> OnCreateSession(NORRIRA.ServiceModel.SessionContext<SpectrumScanSettings> sessionContext)
        {
            return new SpectrumScanExecuterSession(sessionContext, DataLink, Device, EquipmentMonitor, SendFrame);
        }
    }
}
