/*
 * Supplies the channel setup shared by Mdm9200 products, layered on the Mdm9x00 hooks. It chooses
 * the log mask settings, then, for the air interface channel, adds activation and deactivation
 * messages, log mask appliers, periodic and GPRS log requests, and call services. Settings must be
 * configured before the channel hooks run, since they read Settings.LogMask1, 4, 5 and 7. Each
 * hook calls its base implementation, and where that call sits decides whether these additions
 * come before or after the base ones.
 */
using System;
using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.Equipment.Qualcomm.Requests;
using NORRIRA.Equipment.Qualcomm.Settings;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    /// <summary>
    /// Derived products close TSettingLogMaskB with their own log mask B settings type, which must
    /// have a parameterless constructor.
    /// </summary>
    public abstract class Mdm9200<TSettingLogMaskB> : Mdm9x00<TSettingLogMaskB>
        where TSettingLogMaskB : LogMaskSettingsLogMaskB, new()
    {
        protected Mdm9200(INotificationBroker notificationBroker, IAdbWrapper adbWrapper)
            : base(notificationBroker, adbWrapper)
        {
        }

        protected override void ConfigureSettings(QualcommSettings settings)
        {
            base.ConfigureSettings(settings);
            // The base call runs even when settings is null; only the log mask assignments here
            // are skipped.
            if (settings == null)
            {
                return;
            }

            settings.LogMask1 = LogMaskFactory.Create(typeof(LogMaskSettingsLogMask1Generic));
            settings.LogMask4 = LogMaskFactory.Create(typeof(LogMaskSettingsMsm7200LogMask4));
            settings.LogMask5 = LogMaskFactory.Create(typeof(LogMaskSettingsMsm7200LogMask5));
            settings.LogMask7 = LogMaskFactory.Create(typeof(LogMaskSettingsMsm7200LogMask7));
            // Called after all four masks are assigned, so the visible set reflects the new ones.
            settings.UpdateVisibleLogMasks();
        }
        protected override void AirInterfaceActivateSequenceMessages(AirInterfaceChannel channel)
        {
            channel.AddActivateSequenceMessage(new AdditionalStatus());
            channel.AddActivateSequenceMessage(new VersionNumber());
            channel.AddActivateSequenceMessage(new CmState());
            channel.AddActivateSequenceMessage(new ExtendedBuildId());
            // The fixed status and version messages are queued ahead of the log mask messages, and
            // all of these ahead of the base class's messages.
            ProductConfigurator.AddActivateSequenceMessage(channel, Settings.LogMask1);
            ProductConfigurator.AddActivateSequenceMessage(channel, Settings.LogMask4);
            ProductConfigurator.AddActivateSequenceMessage(channel, Settings.LogMask5);
            ProductConfigurator.AddActivateSequenceMessage(channel, Settings.LogMask7);
            base.AirInterfaceActivateSequenceMessages(channel);
        }

        protected override void AirInterfaceDeactivateSequenceMessages(AirInterfaceChannel channel)
        {
            // Teardown reverses the layering: base messages first, then the log masks, with the
            // WCDMA call end queued last.
            base.AirInterfaceDeactivateSequenceMessages(channel);
            ProductConfigurator.AddDeactivateSequenceMessage(channel, Settings.LogMask1);
            ProductConfigurator.AddDeactivateSequenceMessage(channel, Settings.LogMask4);
            ProductConfigurator.AddDeactivateSequenceMessage(channel, Settings.LogMask5);
            ProductConfigurator.AddDeactivateSequenceMessage(channel, Settings.LogMask7);
            channel.AddDeactivateSequenceMessage(new CallEndWcdma());
        }

        protected override void AirInterfaceOtherModules(AirInterfaceChannel channel)
        {
            // Only the LogMask1 applier is given the product identity.
            ProductConfigurator.AddLogMaskApplier(channel, Settings.LogMask1, ProductIdentity);
            ProductConfigurator.AddLogMaskApplier(channel, Settings.LogMask4);
            ProductConfigurator.AddLogMaskApplier(channel, Settings.LogMask5);
            ProductConfigurator.AddLogMaskApplier(channel, Settings.LogMask7);
            base.AirInterfaceOtherModules(channel);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "GprsLogPacketRequest and PeriodicRequest are disposed in AirInterfaceChannel")]
        protected override void AirInterfaceRequests(AirInterfaceChannel channel)
        {
            base.AirInterfaceRequests(channel);
            // Polls CM state with a one-second period.
            channel.AddChannelModule(new PeriodicRequest(new CmState(), TimeSpan.FromSeconds(1)));
            // The GPRS log packet request is added only through the license demand for the WCDMA
            // air interface.
            LicenseConditional.ExecuteWithLicenseDemand(RadioTechnology.WcdmaAirInterface, () =>
            {
                channel.AddChannelModule(new GprsLogPacketRequest());
            });
        }

        protected override void AirInterfaceServices(AirInterfaceChannel channel)
        {
            base.AirInterfaceServices(channel);
            // Dial, answer and hang-up executers are looked up by product and by this channel's
            // instance identity.
            channel.AddChannelModules(DialFactory.Instance.GetExecuters(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity));
            channel.AddChannelModules(AnswerFactory.Instance.GetExecuters(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity));
            channel.AddChannelModules(HangUpFactory.Instance.GetExecuters(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity));
        }

        protected override void OnDescriptorChanged(EquipmentDescriptor equipmentDescriptor)
        {
            // The WCDMA flags are ORed in before the base call, so the base sees them and
            // technologies already set are kept.
            equipmentDescriptor.SupportedRadioTechnologies |= RadioTechnology.WcdmaAirInterface | RadioTechnology.WcdmaCalling;
            base.OnDescriptorChanged(equipmentDescriptor);
        }
    }
}
