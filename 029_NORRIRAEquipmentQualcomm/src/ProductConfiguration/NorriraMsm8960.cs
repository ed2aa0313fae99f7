/*
 * Extends the OdmMsm8960 configuration with a LogMask0 built from the Norrira mask type, a
 * NorriraSupportedCtrlGet activation query and an extra CDMA call-end on deactivation. It also
 * replaces the data factory override. When the device descriptor has a data channel connected by
 * Ethernet cable, it watches system network address changes and marks the air interface as having
 * lost its active state once that adapter can no longer be found. AirInterfacePort captures the
 * adapter name and the channel's SetActiveStateLost callback for the event handler to read. The
 * subscription is removed either when that loss is signalled or on dispose.
 */
using System;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Net.NetworkInformation;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.Equipment.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Qualcomm.Settings;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "Needed")]
    public class NorriraMsm8960 : OdmMsm8960
    {
        /// <summary>
        /// Friendly name of the Ethernet data channel, set in AirInterfacePort and used for the
        /// adapter lookup on every address change. It stays null when there is no Ethernet channel.
        /// </summary>
        private FriendlyName ethernetAdapterName;
		/// <summary>
		/// The air interface channel's callback, stored only when an Ethernet channel exists. The
		/// handler checks it for null before unsubscribing and signalling.
		/// </summary>
		private Action SetAirInterfaceActiveStateLost { get; set; }

        public NorriraMsm8960(INotificationBroker notificationBroker, IAdbWrapper adbWrapper, IMessageIdentificationManager messageIdentificationManager) : base (notificationBroker, adbWrapper, messageIdentificationManager) {}

        protected override void OnDispose(bool disposing)
		{
			if (disposing)
			{
                // Removing the handler is harmless even if it was never added or
                // OnNetworkAddressChanged has already removed it.
                NetworkChange.NetworkAddressChanged -= OnNetworkAddressChanged;
			}
			base.OnDispose(disposing);
		}

        protected override void AirInterfacePort(AirInterfaceChannel channel)
        {
            // Only the first data channel whose connect type is Ethernet cable is monitored.
            var networkInterface = this.Descriptor.ChannelDescriptors.OfType<DataChannelDescriptor>().FirstOrDefault(d => d.NetworkConnectType == NetworkConnectType.EthernetCable);
            if (networkInterface != null)
            {
                this.SetAirInterfaceActiveStateLost = channel.SetActiveStateLost;
                ethernetAdapterName = networkInterface.FriendlyName;
                NetworkChange.NetworkAddressChanged += OnNetworkAddressChanged;
            }
            base.AirInterfacePort(channel);
        }

        protected override void ConfigureSettings(Settings.QualcommSettings settings)
        {
            // Base settings are applied first, even when settings is null. UpdateVisibleLogMasks
            // runs after LogMask0 is set so that the visible list includes it.
            base.ConfigureSettings(settings);
            if (settings != null)
            {
                settings.LogMask0 = LogMaskFactory.Create(typeof(LogMaskSettingsLogMask0Norrira));
                settings.UpdateVisibleLogMasks();
            }
        }

        protected override void AirInterfaceActivateSequenceMessages(AirInterfaceChannel channel)
        {
            // The LogMask0 entry and the control query are queued ahead of every base activation
            // message.
            ProductConfigurator.AddActivateSequenceMessage(channel, Settings.LogMask0);
            channel.AddActivateSequenceMessage(new NorriraSupportedCtrlGet());
            base.AirInterfaceActivateSequenceMessages(channel);
        }

        protected override void AirInterfaceDeactivateSequenceMessages(AirInterfaceChannel channel)
        {
            // The base deactivation messages go first, then the LogMask0 deactivation entry, then
            // a CDMA call-end.
            base.AirInterfaceDeactivateSequenceMessages(channel);
            ProductConfigurator.AddDeactivateSequenceMessage(channel, Settings.LogMask0);
            channel.AddDeactivateSequenceMessage(new CallEndCdma());
        }

        protected override void AirInterfaceOtherModules(AirInterfaceChannel channel)
        {
            // Unlike Msm7850, this applier is added without a product identity.
            ProductConfigurator.AddLogMaskApplier(channel, Settings.LogMask0);
            base.AirInterfaceOtherModules(channel);
        }

        protected override void DataFactoryOverride(DataFactory dataFactory)
        {
            // Base DataFactoryOverride is not called. The shared overrides are applied with the AT
            // supervisor and the API wrapper accessor.
            DataFactoryOverrides.Instance.ApplyOverrides(ProductIdentity, DeviceIdentity, AtSupervisor, GetInitializedApiWrapper, true, dataFactory);
        }

        #region Helper Functions
        private void OnNetworkAddressChanged(object sender, EventArgs args)
        {
            // Every address change triggers a fresh lookup by friendly name, and an adapter that
            // is still present leaves the state unchanged.
            NetworkInterface networkInterface = NetworkInterfaceFinder.FindNetworkInterface(ethernetAdapterName);
            if (networkInterface == null)
            {
                Tracer.Write(TraceCategory.Trace, TraceEventType.Warning, "Network interface {0} not found", ethernetAdapterName != null ? ethernetAdapterName.ToString() : string.Empty);
                if (SetAirInterfaceActiveStateLost != null)
                {
                    // Unsubscribing before signalling makes the lost state fire once per
                    // subscription rather than on every later address change.
                    NetworkChange.NetworkAddressChanged -= OnNetworkAddressChanged;
                    SetAirInterfaceActiveStateLost();
                }
            }
        }
        #endregion
    }
}
