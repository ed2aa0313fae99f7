/*
 * Builds the channels for one scanner and wires them together. When asked for a scan or position
 * channel, OnCreateChannel creates it and looks up the channel of the other kind that already
 * exists. As soon as both exist, it links each to the other, whichever was created first. The
 * broker given to the constructor goes only to scan channels. The equipment describes itself with
 * a fresh PctelDescriptor and supplies no activation count handler.
 */
namespace NORRIRA.Equipment.PCTEL
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.License;
    using NORRIRA.Domain.Notification;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.ServiceModel;
    using NORRIRA.ServiceModel.SettingsModel;
    using LicenseProvider = NORRIRA.Domain.License.LicenseProvider;

    /// <summary>
    /// PCTEL internal.
    /// </summary>
    [LicenseProvider(typeof(LicenseProvider))]
    public class Pctel : Equipment
    {
        /// <summary>
        /// Kept only to pass into each ScanChannel this equipment creates.
        /// </summary>
        private readonly IBroker broker;

        /// <summary>
        /// Initializes a new instance of the Pctel class.
        /// </summary>
        /// <param name="descriptor">PCTEL descriptor</param>
        /// <param name="notificationBroker">Notification broker</param>
        /// <param name="serviceFactory">Service factory</param>
        /// <param name="broker">Broker</param>
        public Pctel(EquipmentDescriptor descriptor, INotificationBroker notificationBroker, IServiceFactory serviceFactory, IBroker broker) : base(descriptor, notificationBroker, serviceFactory)
        {
            this.broker = broker;
        }

        /// <summary>
        /// Creates a channel of specified descriptor.
        /// </summary>
        /// <param name="serviceProviderChannelDescriptor">Service provider channel descriptor</param>
        /// <returns>Service provider channel</returns>
        protected override IEnumerable<ServiceProviderChannel> OnCreateChannel(ServiceProviderChannelDescriptor serviceProviderChannelDescriptor)
        {
            var channels = new List<ServiceProviderChannel>();

            ServiceProviderChannel serviceProviderChannel = null;

            // Looks up channels created earlier, so the new one can be paired with its partner.
            // Each `as` yields null if that channel does not exist yet or has another type.
            var scanChannel = GetChannel(ChannelCategory.Scan) as ScanChannel;
            var positionChannel = GetChannel(ChannelCategory.Position) as PositionChannel;

            switch (serviceProviderChannelDescriptor.ChannelCategory)
            {
                case ChannelCategory.Position:
                    {
                        serviceProviderChannel = new PositionChannel(serviceProviderChannelDescriptor as PositionChannelDescriptor, Settings);
                        // Replaces the looked-up position channel with the new instance, so the
                        // link made below uses the new one.
                        positionChannel = serviceProviderChannel as PositionChannel;
                        break;
                    }

                case ChannelCategory.Scan:
                    {
                        serviceProviderChannel = new ScanChannel(serviceProviderChannelDescriptor as ScanChannelDescriptor, Settings, broker);
                        scanChannel = serviceProviderChannel as ScanChannel;
                        break;
                    }
            }

            // Only Scan and Position categories create a channel. Any other category returns an
            // empty list, although an existing pair may still be linked below.
            if (serviceProviderChannel != null)
            {
                channels.Add(serviceProviderChannel);
            }

            // For example, if position is created first, scanChannel is null and nothing is
            // linked. When scan is created later, GetChannel finds the position channel and both
            // links are set.
            if (scanChannel != null && positionChannel != null)
            {
                scanChannel.PositionChannel = positionChannel;
                positionChannel.ScanChannel = scanChannel;
            }

            return channels;
        }

        /// <summary>
        /// Create an PCTEL descriptor.
        /// </summary>
        /// <returns>PCTEL descriptor.</returns>
        protected override ServiceProviderDescriptor OnCreateProviderDescriptor()
        {
            return new PctelDescriptor();
        }

        /// <summary>
        /// Returns null, so this equipment supplies no activation count handler.
        /// </summary>
        protected override IActivateCountHandler OnCreateActivationCountHandler()
        {
            return null;
        }
    }
}
