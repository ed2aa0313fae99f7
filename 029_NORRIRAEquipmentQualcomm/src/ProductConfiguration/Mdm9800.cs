namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    using NORRIRA.Domain.Notification;
    using NORRIRA.Equipment.ADB;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Qualcomm.Message;
    using NORRIRA.Equipment.Qualcomm.Requests;
    using NORRIRA.Equipment.Qualcomm.Settings;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Product configuration for Mdm9800.
    /// </summary>
    public class Mdm9800 : Mdm9x00
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Mdm9800"/> class.
        /// </summary>
        /// <param name="notificationBroker"> The notification broker. </param>
        /// <param name="adbWrapper"> The ADB wrapper. </param>
        public Mdm9800(INotificationBroker notificationBroker, IAdbWrapper adbWrapper)
            : base(notificationBroker, adbWrapper)
        {
        }

        /// <summary>
        /// Configures the settings.
        /// </summary>
        /// <param name="settings"> The settings. </param>
        protected override void ConfigureSettings(QualcommSettings settings)
        {
            // The base class runs first, so any LogMask1 it assigns is replaced below.
            base.ConfigureSettings(settings);
            // A null settings object is still passed to the base class; only the mask assignment
            // is skipped.
            if (settings != null)
            {
                settings.LogMask1 = LogMaskFactory.Create(typeof(LogMaskSettingsMsm6800LogMask1), typeof(LogMaskSettingsLogMask1Generic));
                // Runs after the assignment so the visible masks include the new LogMask1.
                settings.UpdateVisibleLogMasks();
            }
        }

        /// <summary>
        /// Adds activation sequence messages.
        /// </summary>
        /// <param name="channel"> The channel. </param>
        protected override void AirInterfaceActivateSequenceMessages(AirInterfaceChannel channel)
        {
            // These identity queries and LogMask1 are added before the base class messages, so
            // they come ahead of them in the activation sequence.
            channel.AddActivateSequenceMessage(new ExtendedBuildId());
            channel.AddActivateSequenceMessage(new VersionNumber());
            channel.AddActivateSequenceMessage(new DiagVersion());
            channel.AddActivateSequenceMessage(new Esn());
            ProductConfigurator.AddActivateSequenceMessage(channel, this.Settings.LogMask1, null);
            base.AirInterfaceActivateSequenceMessages(channel);
        }

        /// <summary>
        /// Adds deactivation sequence messages.
        /// </summary>
        /// <param name="channel"> The channel. </param>
        protected override void AirInterfaceDeactivateSequenceMessages(AirInterfaceChannel channel)
        {
            // Deactivation runs in reverse order to activation: base messages first, then LogMask1
            // is disabled, and the CDMA call end is added last.
            base.AirInterfaceDeactivateSequenceMessages(channel);
            ProductConfigurator.AddDeactivateSequenceMessage(channel, this.Settings.LogMask1);
            channel.AddDeactivateSequenceMessage(new CallEndCdma());
        }

        /// <summary>
        /// Adds other modules.
        /// </summary>
        /// <param name="channel"> The channel. </param>
        protected override void AirInterfaceOtherModules(AirInterfaceChannel channel)
        {
            ProductConfigurator.AddLogMaskApplier(channel, this.Settings.LogMask1, ProductIdentity);
            base.AirInterfaceOtherModules(channel);
        }

        /// <summary>
        /// Adds requests.
        /// </summary>
        /// <param name="channel"> The channel. </param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "PeriodicRequest is disposed in AirInterfaceChannel")]
        protected override void AirInterfaceRequests(AirInterfaceChannel channel)
        {
            base.AirInterfaceRequests(channel);
            // The base requests are always added. The five CDMA polls below are added only when
            // the CDMA licence demand is met.
            LicenseConditional.ExecuteWithLicenseDemand(
                RadioTechnology.Cdma,
                () =>
                    {
                        // Polling intervals: pilot sets every 500 ms, phone state and status
                        // snapshot every 1 s, IS2000 status every 2.5 s, timestamp every 35 s.
                        channel.AddChannelModule(new PeriodicRequest(new PilotSets(), System.TimeSpan.FromMilliseconds(500)));
                        channel.AddChannelModule(new PeriodicRequest(new SubsystemPhoneState(), System.TimeSpan.FromSeconds(1)));
                        channel.AddChannelModule(new PeriodicRequest(new StatusSnapshot(), System.TimeSpan.FromSeconds(1)));
                        channel.AddChannelModule(new PeriodicRequest(new IS2000Status(), System.TimeSpan.FromSeconds(2.5)));
                        channel.AddChannelModule(new PeriodicRequest(new TimeStamp(), System.TimeSpan.FromSeconds(35)));
                    });
        }

        /// <summary>
        /// On descriptor changed.
        /// </summary>
        /// <param name="equipmentDescriptor"> The equipment descriptor. </param>
        protected override void OnDescriptorChanged(EquipmentDescriptor equipmentDescriptor)
        {
            // The OR keeps technologies already set. The base runs afterwards, so it sees CDMA and
            // EVDO already added.
            equipmentDescriptor.SupportedRadioTechnologies |= RadioTechnology.Cdma | RadioTechnology.Evdo;
            base.OnDescriptorChanged(equipmentDescriptor);
        }
    }
}
