/*
 * Extends the Msm6800 configuration for a device that also carries WCDMA and GSM. Three extra log
 * masks (4, 5 and 7, built from Msm7200 mask types) are created in the settings and then used in
 * three places: queued on activation, cleared on deactivation, and given appliers among the
 * channel modules. Each override calls the base first, so the Msm6800 steps run before these
 * additions. The descriptor gains WCDMA and GSM, and SMS is left out of the data capabilities.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.Additions;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
using NORRIRA.Equipment.Qualcomm.Requests;
using NORRIRA.Equipment.Qualcomm.Settings;
using NORRIRA.IdentityRepository;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration.Modified
{
    public class EvdoHspa : Msm6800
    {
        // The constructor stood nowhere; the configurators are made with these two (as its base).
        public EvdoHspa(NORRIRA.Domain.Notification.INotificationBroker notificationBroker, NORRIRA.Equipment.ADB.IAdbWrapper adbWrapper)
            : base(notificationBroker, adbWrapper)
        {
        }

        protected override void ConfigureSettings(QualcommSettings settings)
        {
            // The base sets LogMask1 and refreshes the visible masks before masks 4, 5 and 7
            // exist.
            base.ConfigureSettings(settings);
            if (settings != null)
            {
                settings.LogMask4 = LogMaskFactory.Create(typeof(LogMaskSettingsMsm7200LogMask4));
                settings.LogMask5 = LogMaskFactory.Create(typeof(LogMaskSettingsMsm7200LogMask5));
                settings.LogMask7 = LogMaskFactory.Create(typeof(LogMaskSettingsMsm7200LogMask7));
                // Called again because the base's call ran before masks 4, 5 and 7 were assigned.
                settings.UpdateVisibleLogMasks();
            }
        }

        protected override void AirInterfaceActivateSequenceMessages(AirInterfaceChannel channel)
        {
            // The base queues identity queries and LogMask1 first, and the two status messages and
            // three masks follow them.
            base.AirInterfaceActivateSequenceMessages(channel);
            channel.AddActivateSequenceMessage(new AdditionalStatus());
            channel.AddActivateSequenceMessage(new CmState());
            AddActivateSequenceMessage(channel, Settings.LogMask4);
            AddActivateSequenceMessage(channel, Settings.LogMask5);
            AddActivateSequenceMessage(channel, Settings.LogMask7);
        }

        protected override void AirInterfaceDeactivateSequenceMessages(AirInterfaceChannel channel)
        {
            base.AirInterfaceDeactivateSequenceMessages(channel);
            AddDeactivateSequenceMessage(channel, Settings.LogMask4);
            AddDeactivateSequenceMessage(channel, Settings.LogMask5);
            AddDeactivateSequenceMessage(channel, Settings.LogMask7);
            // The deactivation order is LogMask1, then CallEndCdma from the base, then masks 4, 5
            // and 7, with CallEndWcdma last.
            channel.AddDeactivateSequenceMessage(new CallEndWcdma());
        }

        protected override void AirInterfaceOtherModules(AirInterfaceChannel channel)
        {
            base.AirInterfaceOtherModules(channel);
            AddLogMaskApplier(channel, Settings.LogMask4);
            AddLogMaskApplier(channel, Settings.LogMask5);
            AddLogMaskApplier(channel, Settings.LogMask7);
        }

        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "GprsLogPacketRequest is disposed in AirInterfaceChannel")]
        protected override void AirInterfaceRequests(AirInterfaceChannel channel)
        {
            base.AirInterfaceRequests(channel);
            // The GPRS log packet request is added only through LicenseConditional with a WCDMA
            // demand.
            LicenseConditional.ExecuteWithLicenseDemand(RadioTechnology.WCDMA, delegate
            {
                channel.AddChannelModule(new GprsLogPacketRequest());
            });
        }

        protected override void DataFactoryCapabilities(DataFactory dataFactory)
        {
            // Replaces the base's DataService | SmsService with DataService alone, and the base is
            // not called.
            dataFactory.Capabilities = DataServiceCapabilities.DataService;
        }

        protected override void OnDescriptorChanged(EquipmentDescriptor equipmentDescriptor)
        {
            // OR keeps flags that are already set, and the base then adds CDMA and Evdo, so all
            // four end up set.
            equipmentDescriptor.SupportedRadioTechnologies |= RadioTechnology.WCDMA | RadioTechnology.Gsm;
            base.OnDescriptorChanged(equipmentDescriptor);
        }
    }
}
