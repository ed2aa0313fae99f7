/*
 * Equipment plug-in that turns channel descriptors into channels for this scanner and supplies its
 * own provider descriptor. The framework base class receives the descriptor, notification broker
 * and service factory given to the constructor and calls the protected overrides below. For a scan
 * request, the channel is built from the equipment's settings and descriptor.
 */
namespace NORRIRA.Equipment.Garterio
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using NORRIRA.Domain.License;
    using NORRIRA.Domain.Notification;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.ServiceModel;

    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    public class Garterio : Equipment
    {
        public Garterio(EquipmentDescriptor descriptor, INotificationBroker notificationBroker, IServiceFactory serviceFactory)
            : base(descriptor, notificationBroker, serviceFactory)
        {
        }

        protected override IEnumerable<ServiceProviderChannel> OnCreateChannel(ServiceProviderChannelDescriptor serviceProviderChannelDescriptor)
        {
            // A list is returned even for unsupported categories, so callers get an empty sequence
            // rather than null.
            List<ServiceProviderChannel> serviceProviderChannels = new List<ServiceProviderChannel>();
            ServiceProviderChannel serviceProviderChannel = null;

            // Only the Scan category yields a channel. The casts use 'as', so a Scan descriptor
            // that is not a ScanChannelDescriptor, or equipment whose descriptor is not a
            // GarterioDescriptor, passes null into ScanChannel.
            if (serviceProviderChannelDescriptor.ChannelCategory == NORRIRA.DataModel.ChannelCategory.Scan)
            {
                serviceProviderChannel = new ScanChannel(serviceProviderChannelDescriptor as ScanChannelDescriptor, this.Settings, this.EquipmentDescriptor as GarterioDescriptor);
            }

            if (serviceProviderChannel != null)
            {
                serviceProviderChannels.Add(serviceProviderChannel);
            }

            return serviceProviderChannels;
        }

        protected override ServiceProviderDescriptor OnCreateProviderDescriptor()
        {
            // A fresh descriptor from the parameterless constructor, so its device id and ports
            // start at zero and its module list and address start at null.
            return new GarterioDescriptor();
        }
			
        protected override void OnDispose(bool disposing)
        {
            // Adds no cleanup of its own and leaves disposal to the base class.
            base.OnDispose(disposing);
        }

        protected override NORRIRA.ServiceModel.IActivateCountHandler OnCreateActivationCountHandler()
        {
            // Returns null, so this equipment supplies no activation-count handler.
            return null;
        }
    }
}
