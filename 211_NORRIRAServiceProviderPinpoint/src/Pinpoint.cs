/*
 * Service provider that describes itself with a PinpointDescriptor and builds channels from
 * channel descriptors. Only descriptors of the Register category produce a channel, a single
 * PinpointChannel; any other category yields an empty list. The notification broker and service
 * factory are passed unchanged to the base ServiceProvider, and no activation count handler object
 * is supplied.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;

namespace NORRIRA.ServiceProvider.Pinpoint
{
    [IdentityRepositoryLicense("{07B8C479-F307-4144-8BD6-49B0182A41B3}", "{1A034F24-3957-4452-9746-54EE4E94EA17}")]
    [System.ComponentModel.LicenseProvider(typeof(global::NORRIRA.Domain.License.LicenseProvider))]
    public class Pinpoint : global::NORRIRA.ServiceModel.ServiceProvider
    {
        /// <summary>
        /// The base receives its own new descriptor here, and OnCreateProviderDescriptor returns a
        /// separate new instance on each call.
        /// </summary>
        public Pinpoint(global::NORRIRA.Domain.Notification.INotificationBroker notificationBroker, IServiceFactory serviceFactory)
            : base(new PinpointDescriptor(), notificationBroker, serviceFactory)
        {
        }

        protected override ServiceProviderDescriptor OnCreateProviderDescriptor()
        {
            return new PinpointDescriptor();
        }

        protected override IEnumerable<ServiceProviderChannel> OnCreateChannel(ServiceProviderChannelDescriptor serviceProviderChannelDescriptor)
        {
            var result = new List<ServiceProviderChannel>();

            ServiceProviderChannel channel = null;

            // For example, a descriptor of any category other than Register leaves channel null,
            // so the method returns an empty list rather than null.
            if (serviceProviderChannelDescriptor.ChannelCategory == ChannelCategory.Register)
                channel = new PinpointChannel(serviceProviderChannelDescriptor);

            if (channel != null)
                result.Add(channel);

            return result;
        }

        /// <summary>
        /// Returns null instead of a handler object.
        /// </summary>
        protected override IActivateCountHandler OnCreateActivationCountHandler() { return null; }
    }
}
