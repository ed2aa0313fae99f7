/*
 * Builds the Qualcomm channel setup for CDMA/EVDO devices, and other configurators extend it. The
 * settings hold a LogMask1 that is queued at the end of activation, cleared at the start of
 * deactivation, and applied by a product-specific applier. Requests, services and additions are
 * added to the channel as modules. The CDMA periodic polls are added only through a CDMA license
 * demand, and the airplane-mode addition only for XT603. The data factory gets data and SMS
 * capabilities, with CDMA SMS sending, and the descriptor gains CDMA and Evdo.
 */
using System;
using System.Diagnostics.CodeAnalysis;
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

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    public class Msm6800 : ProductConfigurator
    {
        public Msm6800(INotificationBroker notificationBroker, IAdbWrapper adbWrapper)
            : base(notificationBroker, adbWrapper)
        {
        }
        
        protected override void ConfigureSettings(QualcommSettings settings)
        {
            if (settings != null)
            {
                // Both mask types are passed to the factory, and the factory decides how they are
                // used.
                settings.LogMask1 = LogMaskFactory.Create(typeof(LogMaskSettingsMsm6800LogMask1), typeof(LogMaskSettingsLogMask1Generic));
                // Refreshed after the assignment, so the visible set reflects the new LogMask1.
                settings.UpdateVisibleLogMasks();
            }
        }

        protected override void AirInterfaceActivateSequenceMessages(AirInterfaceChannel channel)
        {
            channel.AddActivateSequenceMessage(new ExtendedBuildId());
            channel.AddActivateSequenceMessage(new VersionNumber());
            channel.AddActivateSequenceMessage(new LogOnDemand(0x12c1));
            channel.AddActivateSequenceMessage(new LogOnDemand(0x134f));
            channel.AddActivateSequenceMessage(new DiagVersion());
            channel.AddActivateSequenceMessage(new Esn());
            // LogMask1 is queued after the identity and version queries. Subclasses that call this
            // base first append their messages after it.
            AddActivateSequenceMessage(channel, Settings.LogMask1);
        }

        protected override void AirInterfaceDeactivateSequenceMessages(AirInterfaceChannel channel)
        {
            AddDeactivateSequenceMessage(channel, Settings.LogMask1);
            // The mask is cleared before the CDMA call-end message is sent.
            channel.AddDeactivateSequenceMessage(new CallEndCdma());
        }

        protected override void AirInterfaceOtherModules(AirInterfaceChannel channel)
        {
            // Unlike the appliers in the subclasses, this one is given ProductIdentity. It is
            // added before the base's modules.
            AddLogMaskApplier(channel, Settings.LogMask1, ProductIdentity);
            base.AirInterfaceOtherModules(channel);
        }

        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "PeriodicRequest is disposed in AirInterfaceChannel")]
        protected override void AirInterfaceRequests(AirInterfaceChannel channel)
        {
            // Five polls run at different periods: pilot sets every 500 ms, phone state and status
            // snapshot every 1 s, IS2000 status every 2.5 s, and the timestamp every 35 s.
            LicenseConditional.ExecuteWithLicenseDemand(RadioTechnology.CDMA, delegate
            {
                channel.AddChannelModule(new PeriodicRequest(new PilotSets(), TimeSpan.FromMilliseconds(500)));
                channel.AddChannelModule(new PeriodicRequest(new SubsystemPhoneState(), TimeSpan.FromSeconds(1)));
                channel.AddChannelModule(new PeriodicRequest(new StatusSnapshot(), TimeSpan.FromSeconds(1)));
                channel.AddChannelModule(new PeriodicRequest(new IS2000Status(), TimeSpan.FromMilliseconds(2500)));
                channel.AddChannelModule(new PeriodicRequest(new TimeStamp(), TimeSpan.FromSeconds(35)));
            });
        }

        protected override void AirInterfaceServices(AirInterfaceChannel channel)
        {
            base.AirInterfaceServices(channel);
            // Each factory is keyed by product identity and channel instance identity. The last
            // argument chooses the variant, which is CDMA for dial and hang-up.
            channel.AddChannelModules(DialFactory.Instance.GetExecuters(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, DialFactory.Instance.QualcommDialCdma));
            channel.AddChannelModules(AnswerFactory.Instance.GetExecuters(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, GetInitializedApiWrapper, AnswerFactory.Instance.QualcommAnswer));
            channel.AddChannelModules(HangUpFactory.Instance.GetExecuters(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, HangUpFactory.Instance.QualcommHangUpCdma));
            // The video dial and answer executers receive GetInitializedApiWrapper as a delegate
            // rather than a wrapper instance.
            channel.AddChannelModule(VideoDialFactory.Instance.GetExecuter(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, GetInitializedApiWrapper));
            channel.AddChannelModule(AtFactory.Instance.GetExecuter(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, AtFactory.Instance.StandardAt));
        }

        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "AirPlaneModeControlAddition is disposed in AirInterfaceChannel")]
        protected override void AirInterfaceAdditions(AirInterfaceChannel channel)
        {
            base.AirInterfaceAdditions(channel);
            channel.AddChannelModule(DtmfFactory.Instance.GetAddition(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, DtmfFactory.Instance.DefaultDtmf));
            // Only XT603 gets airplane-mode control, which is built from the descriptor's Android
            // serial number and the ADB wrapper.
            if (ProductIdentity == NORRIRA.IdentityRepository.Qualcomm.XT603)
            {
                channel.AddChannelModule(new AirPlaneModeControlAddition(Descriptor.AndroidSerialNumber, AdbWrapper));
            }
        }

        protected override void DataFactoryCapabilities(DataFactory dataFactory)
        {
            dataFactory.Capabilities = DataServiceCapabilities.DataService | DataServiceCapabilities.SmsService;
        }

        protected override void SmsFactoryOverride(DataFactory dataFactory)
        {
            SmsFactory.Instance.ApplySendOverrides(ProductIdentity, dataFactory, SmsFactory.Instance.CdmaSmsSendExecuter);
            // The receive overrides are applied with a null executer, unlike send, which uses the
            // CDMA SMS executer.
            SmsFactory.Instance.ApplyReceiveOverrides(ProductIdentity, dataFactory, null);
        }

        protected override void OnDescriptorChanged(EquipmentDescriptor equipmentDescriptor)
        {
            // OR keeps flags that subclasses add before calling this method, such as WCDMA and GSM
            // from EvdoHspa.
            equipmentDescriptor.SupportedRadioTechnologies |= RadioTechnology.CDMA | RadioTechnology.Evdo;
            base.OnDescriptorChanged(equipmentDescriptor);
        }
    }
}
