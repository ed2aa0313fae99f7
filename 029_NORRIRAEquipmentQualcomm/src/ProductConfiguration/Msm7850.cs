/*
 * Configures an MSM7850 product by overriding the hooks of ProductConfigurator to set up settings,
 * the air interface channel, data and SMS. ConfigureSettings builds LogMask1, and the channel
 * hooks read it back through Settings to add its activate, deactivate and applier entries, so
 * those hooks depend on ConfigureSettings having run first. Each channel hook adds messages or
 * modules to the given AirInterfaceChannel, and the activate and deactivate entries are handed
 * over in the order the calls appear. The CDMA periodic polls are registered through a Cdma1x
 * license demand, and the descriptor is given the CDMA 1x and CDMA 1x voice flags.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.Equipment.Qualcomm.Requests;
using NORRIRA.Equipment.Qualcomm.Settings;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.ADB;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    public class Msm7850 : ProductConfigurator
    {
        public Msm7850(INotificationBroker notificationBroker, IAdbWrapper adbWrapper) : base(notificationBroker, adbWrapper) { }

        /// <summary>
        /// A null settings object is ignored. Otherwise LogMask1 is built from the MSM7850-specific
        /// mask type together with the generic LogMask1 type, and UpdateVisibleLogMasks is called
        /// afterwards so the visible mask list reflects the new LogMask1.
        /// </summary>
        protected override void ConfigureSettings(Settings.QualcommSettings settings)
        {
            if (settings != null)
            {
                settings.LogMask1 = LogMaskFactory.Create(typeof(LogMaskSettingsMsm7850LogMask1), typeof(LogMaskSettingsLogMask1Generic));
                settings.UpdateVisibleLogMasks();
            }
        }

        protected override void AirInterfaceActivateSequenceMessages(AirInterfaceChannel channel)
        {
            // Identification queries are queued first, and AddActivateSequenceMessage receives
            // them in exactly this order.
            channel.AddActivateSequenceMessage(new ExtendedBuildId());
            channel.AddActivateSequenceMessage(new VersionNumber());
            // Two on-demand log requests with fixed identifiers follow the build and version
            // queries.
            channel.AddActivateSequenceMessage(new LogOnDemand(0x12c1));
            channel.AddActivateSequenceMessage(new LogOnDemand(0x134f));
            channel.AddActivateSequenceMessage(new DiagVersion());
            channel.AddActivateSequenceMessage(new Esn());
            // The LogMask1 entry is queued last, after every identity and log query.
            ProductConfigurator.AddActivateSequenceMessage(channel, Settings.LogMask1);
        }

        protected override void AirInterfaceDeactivateSequenceMessages(AirInterfaceChannel channel)
        {
            // Deactivation puts the LogMask1 entry first and then a CDMA call-end message.
            ProductConfigurator.AddDeactivateSequenceMessage(channel, Settings.LogMask1);
            channel.AddDeactivateSequenceMessage(new CallEndCdma());
        }

        protected override void AirInterfaceOtherModules(AirInterfaceChannel channel)
        {
            // The log mask applier gets the product identity and is registered before the base
            // modules.
            ProductConfigurator.AddLogMaskApplier(channel, Settings.LogMask1, ProductIdentity);
            base.AirInterfaceOtherModules(channel);
        }

        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "PeriodicRequest is disposed in AirInterfaceChannel")]
        protected override void AirInterfaceRequests(AirInterfaceChannel channel)
        {
            // The periodic polls are built inside the delegate handed to the Cdma1x license
            // demand, so none of them is created unless that delegate runs.
            LicenseConditional.ExecuteWithLicenseDemand(
                RadioTechnology.Cdma1x,
                ()=>
                {
                    // Poll intervals run from 500 ms for pilot sets to 35 s for time stamps. Phone
                    // state and status snapshot are polled every 1 s, and IS-2000 status every 2.5
                    // s.
                    channel.AddChannelModule(new PeriodicRequest(new PilotSets(), TimeSpan.FromMilliseconds(500)));
                    channel.AddChannelModule(new PeriodicRequest(new SubsystemPhoneState(), TimeSpan.FromSeconds(1)));
                    channel.AddChannelModule(new PeriodicRequest(new StatusSnapshot(), TimeSpan.FromSeconds(1)));
                    channel.AddChannelModule(new PeriodicRequest(new IS2000Status(), TimeSpan.FromMilliseconds(2500)));
                    channel.AddChannelModule(new PeriodicRequest(new TimeStamp(), TimeSpan.FromSeconds(35)));
                });
        }

        protected override void AirInterfaceServices(AirInterfaceChannel channel)
        {
            // Base services are added before the CDMA dial, answer and hang-up executers and the
            // video dial and AT executers. Each factory call is keyed by the product identity and
            // the channel's instance identity.
            base.AirInterfaceServices(channel);
            channel.AddChannelModules(DialFactory.Instance.GetExecuters(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, DialFactory.Instance.QualcommDialCdma));
            channel.AddChannelModules(AnswerFactory.Instance.GetExecuters(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, AnswerFactory.Instance.QualcommAnswer));
            channel.AddChannelModules(HangUpFactory.Instance.GetExecuters(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, HangUpFactory.Instance.QualcommHangUpCdma));
            // Video dial receives the GetInitializedApiWrapper method group instead of a
            // factory-defined variant.
            channel.AddChannelModule(VideoDialFactory.Instance.GetExecuter(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, GetInitializedApiWrapper));
            channel.AddChannelModule(AtFactory.Instance.GetExecuter(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, AtFactory.Instance.StandardAt));
        }

        protected override void AirInterfaceAdditions(AirInterfaceChannel channel)
        {
            base.AirInterfaceAdditions(channel);
            channel.AddChannelModule(DtmfFactory.Instance.GetAddition(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, DtmfFactory.Instance.DefaultDtmf));
        }

        protected override void DataFactoryCapabilities(DataFactory dataFactory)
        {
            // The flags are assigned rather than OR-ed in, so any capability set earlier is
            // replaced by exactly versioning and configured destination file names.
            dataFactory.Capabilities = DataServiceCapabilities.VersioningSupported | DataServiceCapabilities.ConfiguredDestinationFilenames;
        }

        protected override void SmsFactoryOverride(DataFactory dataFactory)
        {
            SmsFactory.Instance.ApplySendOverrides(ProductIdentity, dataFactory, SmsFactory.Instance.CdmaSmsSendExecuter);
            // Sends use the CDMA SMS executer, while receive overrides are applied with a null
            // executer.
            SmsFactory.Instance.ApplyReceiveOverrides(ProductIdentity, dataFactory, null);
        }

        protected override void OnDescriptorChanged(EquipmentDescriptor equipmentDescriptor)
        {
            // The CDMA flags are OR-ed in before base handling so the base sees them, and any
            // technologies already present stay set.
            equipmentDescriptor.SupportedRadioTechnologies |= (RadioTechnology.Cdma1x | RadioTechnology.Cdma1xVoice);
            base.OnDescriptorChanged(equipmentDescriptor);
        }
    }
}
