/*
 * Configures an Msm6275 channel, and LgU960 builds on it. It fills the four log mask slots, then
 * queues status, version, on-demand log and build queries, followed by activation of each mask.
 * Deactivation turns the masks off and ends a WCDMA call last. Services add dial, answer, hang-up,
 * video dial and AT executers, and additions add DTMF. The GPRS request is added only under a Gsm
 * licence demand.
 */
namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Notification;
    using NORRIRA.Equipment.ADB;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Qualcomm.Message;
    using NORRIRA.Equipment.Qualcomm.Requests;
    using NORRIRA.Equipment.Qualcomm.Settings;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Product configuration for the Msm6275.
    /// </summary>
    public class Msm6275 : ProductConfigurator
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Msm6275"/> class.
        /// </summary>
        /// <param name="notificationBroker"> The notification broker. </param>
        /// <param name="adbWrapper"> The ADB wrapper. </param>
        public Msm6275(INotificationBroker notificationBroker, IAdbWrapper adbWrapper)
            : base(notificationBroker, adbWrapper)
        {
        }

        /// <summary>
        /// Configures the settings.
        /// </summary>
        /// <param name="settings"> The settings. </param>
        protected override void ConfigureSettings(QualcommSettings settings)
        {
            // base.ConfigureSettings is not called here, so this class sets masks 1, 4, 5 and 7
            // and nothing else. A null settings object is left untouched.
            if (settings != null)
            {
                settings.LogMask1 = LogMaskFactory.Create(typeof(LogMaskSettingsLogMask1Generic), null);
                // Masks 4, 5 and 7 use Msm6275-specific types, while mask 1 uses the generic type.
                settings.LogMask4 = LogMaskFactory.Create(typeof(LogMaskSettingsMsm6275LogMask4), null);
                settings.LogMask5 = LogMaskFactory.Create(typeof(LogMaskSettingsMsm6275LogMask5), null);
                settings.LogMask7 = LogMaskFactory.Create(typeof(LogMaskSettingsMsm6275LogMask7), null);
                settings.UpdateVisibleLogMasks();
            }
        }

        /// <summary>
        /// Adds activation sequence messages.
        /// </summary>
        /// <param name="channel"> The channel. </param>
        protected override void AirInterfaceActivateSequenceMessages(AirInterfaceChannel channel)
        {
            channel.AddActivateSequenceMessage(new AdditionalStatus());
            channel.AddActivateSequenceMessage(new VersionNumber());
            // Two LogOnDemand messages with fixed codes are queued between the version query and
            // CmState, before any mask activation.
            channel.AddActivateSequenceMessage(new LogOnDemand(0x12C1));
            channel.AddActivateSequenceMessage(new LogOnDemand(0x134F));
            channel.AddActivateSequenceMessage(new CmState());
            channel.AddActivateSequenceMessage(new ExtendedBuildId());
            // The masks are activated after all the queries, each with a null third argument.
            // There is no base call, so this list is the whole activation sequence.
            ProductConfigurator.AddActivateSequenceMessage(channel, this.Settings.LogMask1, null);
            ProductConfigurator.AddActivateSequenceMessage(channel, this.Settings.LogMask4, null);
            ProductConfigurator.AddActivateSequenceMessage(channel, this.Settings.LogMask5, null);
            ProductConfigurator.AddActivateSequenceMessage(channel, this.Settings.LogMask7, null);
        }

        /// <summary>
        /// Adds deactivation sequence messages.
        /// </summary>
        /// <param name="channel"> The channel. </param>
        protected override void AirInterfaceDeactivateSequenceMessages(AirInterfaceChannel channel)
        {
            // The masks are deactivated in activation order, and the WCDMA call end is queued
            // last, after every mask is off.
            ProductConfigurator.AddDeactivateSequenceMessage(channel, this.Settings.LogMask1);
            ProductConfigurator.AddDeactivateSequenceMessage(channel, this.Settings.LogMask4);
            ProductConfigurator.AddDeactivateSequenceMessage(channel, this.Settings.LogMask5);
            ProductConfigurator.AddDeactivateSequenceMessage(channel, this.Settings.LogMask7);
            channel.AddDeactivateSequenceMessage(new CallEndWcdma());
        }

        /// <summary>
        /// Adds other modules.
        /// </summary>
        /// <param name="channel"> The channel. </param>
        protected override void AirInterfaceOtherModules(AirInterfaceChannel channel)
        {
            // Only mask 1's applier gets ProductIdentity. Base modules follow the four appliers.
            ProductConfigurator.AddLogMaskApplier(channel, this.Settings.LogMask1, ProductIdentity);
            ProductConfigurator.AddLogMaskApplier(channel, this.Settings.LogMask4);
            ProductConfigurator.AddLogMaskApplier(channel, this.Settings.LogMask5);
            ProductConfigurator.AddLogMaskApplier(channel, this.Settings.LogMask7);
            base.AirInterfaceOtherModules(channel);
        }

        /// <summary>
        /// Adds requests.
        /// </summary>
        /// <param name="channel"> The channel. </param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "GprsLogPacketRequest is disposed in AirInterfaceChannel")]
        protected override void AirInterfaceRequests(AirInterfaceChannel channel)
        {
            // This is the only request added, and base is not called, so a channel without the Gsm
            // licence gets no requests from this method.
            LicenseConditional.ExecuteWithLicenseDemand(
                RadioTechnology.Gsm,
                () =>
                {
                    channel.AddChannelModule(new GprsLogPacketRequest());
                });
        }

        /// <summary>
        /// Adds services.
        /// </summary>
        /// <param name="channel"> The channel. </param>
        protected override void AirInterfaceServices(AirInterfaceChannel channel)
        {
            // Base services come first, and these executers are appended after them.
            base.AirInterfaceServices(channel);
            channel.AddChannelModules(DialFactory.Instance.GetExecuters(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, DialFactory.Instance.QualcommDialUmts));
            channel.AddChannelModules(AnswerFactory.Instance.GetExecuters(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, AnswerFactory.Instance.QualcommAnswer));
            channel.AddChannelModules(HangUpFactory.Instance.GetExecuters(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, HangUpFactory.Instance.QualcommHangUpUmts));
            // GetInitializedApiWrapper is passed as a method group, not called, so the video dial
            // executer decides when to obtain the wrapper.
            channel.AddChannelModule(VideoDialFactory.Instance.GetExecuter(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, this.GetInitializedApiWrapper, null));
            channel.AddChannelModule(AtFactory.Instance.GetExecuter(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, AtFactory.Instance.StandardAt));
        }

        /// <summary>
        /// Adds other modules.
        /// </summary>
        /// <param name="channel"> The channel. </param>
        protected override void AirInterfaceAdditions(AirInterfaceChannel channel)
        {
            base.AirInterfaceAdditions(channel);
            // The DTMF addition is appended after any additions from base.
            channel.AddChannelModule(DtmfFactory.Instance.GetAddition(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, null));
        }

        /// <summary>
        /// On descriptor changed.
        /// </summary>
        /// <param name="equipmentDescriptor"> The equipment descriptor. </param>
        protected override void OnDescriptorChanged(EquipmentDescriptor equipmentDescriptor)
        {
            // This ORs Umts and Gsm into the existing flags, so it keeps any flags set earlier,
            // before base handles the change.
            equipmentDescriptor.SupportedRadioTechnologies |= RadioTechnology.Umts | RadioTechnology.Gsm;
            base.OnDescriptorChanged(equipmentDescriptor);
        }
    }
}
