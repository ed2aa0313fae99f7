/*
 * Configures a product channel by deriving straight from ProductConfigurator, so every step the
 * channel uses is spelled out here. Both settings objects get generic mask 1 and the Msm7200 masks
 * 4, 5 and 7, and only the first settings object also gets mask B. The activation, deactivation
 * and applier steps add masks 1, 4, 5 and 7 on every channel, and mask B only when the channel
 * descriptor's type is Second. Dial and hang-up services are added only on Second channels. These
 * channel methods read their masks from this.Settings, not from any parameter.
 */
namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration.Modified
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Notification;
    using NORRIRA.Equipment.ADB;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Qualcomm.Message;
    using NORRIRA.Equipment.Qualcomm.Requests;
    using NORRIRA.Equipment.Qualcomm.Settings;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Product configuration for HTC-PH39100.
    /// </summary>
    public class HtcPH39100 : ProductConfigurator
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HtcPH39100" /> class.
        /// </summary>
        /// <param name="notificationBroker">The notification broker.</param>
        /// <param name="adbWrapper">The ADB wrapper.</param>
        public HtcPH39100(INotificationBroker notificationBroker, IAdbWrapper adbWrapper)
            : base(notificationBroker, adbWrapper)
        {
        }

        /// <summary>
        /// Configures the settings.
        /// </summary>
        /// <param name="settings">The settings.</param>
        protected override void ConfigureSettings(NORRIRA.Equipment.Qualcomm.Settings.QualcommSettings settings)
        {
            // Base runs first, so any of these five mask properties that it assigns are
            // overwritten by the lines below.
            base.ConfigureSettings(settings);
            // A null settings object still reaches the base call above; after that nothing is
            // assigned.
            if (settings != null)
            {
                // The second argument is null here, whereas Mdm9800 passes a second mask type for
                // mask 1.
                settings.LogMask1 = LogMaskFactory.Create(typeof(NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsLogMask1Generic), null);
                settings.LogMask4 = LogMaskFactory.Create(typeof(NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsMsm7200LogMask4), null);
                settings.LogMask5 = LogMaskFactory.Create(typeof(NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsMsm7200LogMask5), null);
                settings.LogMask7 = LogMaskFactory.Create(typeof(NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsMsm7200LogMask7), null);
                // Mask B is assigned only in this method; ConfigureSecondSettings leaves LogMaskB
                // to whatever its base sets.
                settings.LogMaskB = LogMaskFactory.Create(typeof(NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsLogMaskB), null);
                // Called once, after all five assignments, so it works on the final set of masks.
                settings.UpdateVisibleLogMasks();
            }
        }

        /// <summary>
        /// Configures the second settings.
        /// </summary>
        /// <param name="settings">The settings.</param>
        protected override void ConfigureSecondSettings(NORRIRA.Equipment.Qualcomm.Settings.QualcommSettings settings)
        {
            // Base is called before the null check, so it always receives the argument, even when
            // it is null.
            base.ConfigureSecondSettings(settings);
            if (settings == null)
            {
                return;
            }

            // These are the same four mask types as the first settings, and in the same order.
            settings.LogMask1 = LogMaskFactory.Create(typeof(NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsLogMask1Generic), null);
            settings.LogMask4 = LogMaskFactory.Create(typeof(NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsMsm7200LogMask4), null);
            settings.LogMask5 = LogMaskFactory.Create(typeof(NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsMsm7200LogMask5), null);
            settings.LogMask7 = LogMaskFactory.Create(typeof(NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsMsm7200LogMask7), null);
            settings.UpdateVisibleLogMasks();
        }

        /// <summary>
        /// Adds additions.
        /// </summary>
        /// <param name="channel">The channel</param>
        protected override void AirInterfaceAdditions(AirInterfaceChannel channel)
        {
        }

        /// <summary>
        /// Adds activation sequence messages.
        /// </summary>
        /// <param name="channel">The channel</param>
        protected override void AirInterfaceActivateSequenceMessages(AirInterfaceChannel channel)
        {
            // There is no base call, so the base's activation messages are never queued. The four
            // queries are queued ahead of the log mask messages.
            channel.AddActivateSequenceMessage(new AdditionalStatus());
            channel.AddActivateSequenceMessage(new VersionNumber());
            channel.AddActivateSequenceMessage(new CmState());
            channel.AddActivateSequenceMessage(new ExtendedBuildId());
            ProductConfigurator.AddActivateSequenceMessage(channel, this.Settings.LogMask1, null);
            ProductConfigurator.AddActivateSequenceMessage(channel, this.Settings.LogMask4, null);
            ProductConfigurator.AddActivateSequenceMessage(channel, this.Settings.LogMask5, null);
            ProductConfigurator.AddActivateSequenceMessage(channel, this.Settings.LogMask7, null);
            // The explicit cast throws InvalidCastException if the descriptor is some other
            // non-null type. Only a Second-type channel gets the mask B activation.
            if (((AirInterfaceDescriptor)channel.ChannelDescriptor).Type == AirInterfaceDescriptor.ChannelType.Second)
            {
                ProductConfigurator.AddActivateSequenceMessage(channel, this.Settings.LogMaskB, null);
            }
        }

        /// <summary>
        /// Adds deactivation sequence messages.
        /// </summary>
        /// <param name="channel">The channel</param>
        protected override void AirInterfaceDeactivateSequenceMessages(AirInterfaceChannel channel)
        {
            // There is no base call. The masks are deactivated in the same order they were
            // activated, and mask B again only on a Second channel, so each activated mask has a
            // matching deactivation.
            ProductConfigurator.AddDeactivateSequenceMessage(channel, this.Settings.LogMask1);
            ProductConfigurator.AddDeactivateSequenceMessage(channel, this.Settings.LogMask4);
            ProductConfigurator.AddDeactivateSequenceMessage(channel, this.Settings.LogMask5);
            ProductConfigurator.AddDeactivateSequenceMessage(channel, this.Settings.LogMask7);
            if (((AirInterfaceDescriptor)channel.ChannelDescriptor).Type == AirInterfaceDescriptor.ChannelType.Second)
            {
                ProductConfigurator.AddDeactivateSequenceMessage(channel, this.Settings.LogMaskB);
            }
        }

        /// <summary>
        /// Adds other modules.
        /// </summary>
        /// <param name="channel">The channel</param>
        protected override void AirInterfaceOtherModules(AirInterfaceChannel channel)
        {
            // Only mask 1's applier is given ProductIdentity; the others use the overload without
            // it.
            ProductConfigurator.AddLogMaskApplier(channel, this.Settings.LogMask1, ProductIdentity);
            ProductConfigurator.AddLogMaskApplier(channel, this.Settings.LogMask4);
            ProductConfigurator.AddLogMaskApplier(channel, this.Settings.LogMask5);
            ProductConfigurator.AddLogMaskApplier(channel, this.Settings.LogMask7);
            // This uses the same Second-type test as activation and deactivation, so mask B is
            // applied only on the channels where it is activated.
            if (((AirInterfaceDescriptor)channel.ChannelDescriptor).Type == AirInterfaceDescriptor.ChannelType.Second)
            {
                ProductConfigurator.AddLogMaskApplier(channel, this.Settings.LogMaskB);
            }

            // Base modules are added after this class's appliers, unlike the activation and
            // deactivation methods, which never call base.
            base.AirInterfaceOtherModules(channel);
        }

        /// <summary>
        /// Adds requests.
        /// </summary>
        /// <param name="channel">The channel</param>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "GprsLogPacketRequest and PeriodicRequest are disposed in AirInterfaceChannel")]
        protected override void AirInterfaceRequests(AirInterfaceChannel channel)
        {
            // There is no base call. CmState is polled every second on every channel, with no
            // licence check.
            channel.AddChannelModule(new PeriodicRequest(new CmState(), TimeSpan.FromSeconds(1)));
            // The GPRS log packet request is added only inside the licence demand for Gsm, which
            // is where the other Gsm-only setup in this class happens too.
            LicenseConditional.ExecuteWithLicenseDemand(RadioTechnology.Gsm, () =>
            {
                channel.AddChannelModule(new GprsLogPacketRequest());
            });
        }

        /// <summary>
        /// Adds services.
        /// </summary>
        /// <param name="channel">The channel</param>
        protected override void AirInterfaceServices(AirInterfaceChannel channel)
        {
            // Services come only on Second-type channels, and base is not called, so other
            // channels get no services at all from this method.
            if (((AirInterfaceDescriptor)channel.ChannelDescriptor).Type == AirInterfaceDescriptor.ChannelType.Second)
            {
                channel.AddChannelModules(DialFactory.Instance.GetExecuters(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, DialFactory.Instance.QualcommDialUmts));
                channel.AddChannelModules(HangUpFactory.Instance.GetExecuters(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, HangUpFactory.Instance.QualcommHangUpUmts));
            }
        }

        /// <summary>
        /// Called when [descriptor changed].
        /// </summary>
        /// <param name="equipmentDescriptor">The equipment descriptor.</param>
        protected override void OnDescriptorChanged(EquipmentDescriptor equipmentDescriptor)
        {
            // The flags are OR-ed in, so technologies already set on the descriptor are kept
            // before base handles the change.
            equipmentDescriptor.SupportedRadioTechnologies |= RadioTechnology.Gsm | RadioTechnology.Lte | RadioTechnology.Umts;
            base.OnDescriptorChanged(equipmentDescriptor);
        }
    }
}
