/*
 * Equipment entry point for the location device. Licensing goes through LicenseProvider. When a
 * channel is requested, it creates exactly one LocationChannel built from the equipment's
 * Settings. Its provider descriptor is a LocationDescriptor. No activation-count handler is
 * supplied.
 */
using System.Collections.Generic;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.ServiceModel;
using NORRIRA.Domain.Notification;

namespace NORRIRA.Equipment.Location
{
    [System.ComponentModel.LicenseProvider(typeof (LicenseProvider))]
    public class Location : Framework.Equipment
    {
        public Location(EquipmentDescriptor descriptor, INotificationBroker notificationBroker, IServiceFactory serviceFactory)
            : base(descriptor, notificationBroker, serviceFactory)
        {
        }

        /// <summary>
        /// The descriptor argument is not consulted, so every request yields one new
        /// LocationChannel.
        /// </summary>
        protected override IEnumerable<ServiceProviderChannel> OnCreateChannel(
            ServiceProviderChannelDescriptor serviceProviderChannelDescriptor)
        {
            return new List<ServiceProviderChannel>
            {
                new LocationChannel(Settings)
            };
        }

        protected override ServiceProviderDescriptor OnCreateProviderDescriptor()
        {
            return new LocationDescriptor();
        }

        protected override IActivateCountHandler OnCreateActivationCountHandler()
        {
            return null;
        }
    }
}
