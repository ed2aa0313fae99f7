/*
 * Equipment class that serves data and quality-measurement channels. The constructor builds one
 * DataFactory from the equipment descriptor and Unity container, sets its capabilities to
 * OutsidePreference, and keeps the container for later use. OnCreateChannel maps a channel
 * descriptor to channels by category: Data and DrivingData go through that shared factory,
 * QualityMeasurement gets a new QualityMeasurementChannel, and any other category yields an empty
 * list. OnCreateProviderDescriptor returns a fresh DataOnlyDescriptor.
 */
#region

using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Practices.Unity;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Domain.Equipment;
using NORRIRA.Domain.License;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.QualityMeasurement;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;

#endregion

namespace NORRIRA.Equipment.DataOnly
{
    [LicenseProvider(typeof (NORRIRA.Domain.License.LicenseProvider))]
    public class DataOnly : Framework.Equipment
    {
        #region Fields

        private readonly DataFactory m_dataFactory;
        private readonly IUnityContainer container;
        #endregion

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="DataOnly"/> class.
        /// </summary>
        /// <param name="equipmentDescriptor">The class equipment descriptor.</param>
        /// <param name="notificationBroker">The notification broker.</param>
        /// <param name="serviceFactory">The service factory.</param>
        /// <param name="container">The <see cref="IUnityContainer">container</see>.</param>
        public DataOnly(EquipmentDescriptor equipmentDescriptor, INotificationBroker notificationBroker,
                        IServiceFactory serviceFactory, IUnityContainer container
            )
            : base(equipmentDescriptor, notificationBroker, serviceFactory)
        {
            // One factory is shared by every data channel this equipment creates.
            m_dataFactory = new DataFactory(equipmentDescriptor, container);
            // Capabilities are set here, before OnCreateChannel can run, so every data channel is
            // built with OutsidePreference.
            m_dataFactory.Capabilities = DataServiceCapabilities.OutsidePreference;
            // The container is stored for building quality-measurement channels, which get it
            // directly rather than through the factory.
            this.container = container;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Called when [create channel].
        /// </summary>
        /// <param name="serviceProviderChannelDescriptor">The service provider channel descriptor.</param>
        protected override IEnumerable<ServiceProviderChannel> OnCreateChannel(
          ServiceProviderChannelDescriptor serviceProviderChannelDescriptor)
        {
            var serviceProviderChannels = new List<ServiceProviderChannel>();
            // The `as` cast gives null when the descriptor is not an EquipmentChannelDescriptor,
            // and that null is passed on unchanged to the channel constructors below.
            var equipmentChannelDescriptor = serviceProviderChannelDescriptor as EquipmentChannelDescriptor;

            // Each matched category adds exactly one channel. Any other category leaves the list
            // empty, so the caller gets zero channels rather than null.
            switch (serviceProviderChannelDescriptor.ChannelCategory)
            {
                case ChannelCategory.Data:
                case ChannelCategory.DrivingData:
                    {
                        serviceProviderChannels.Add(m_dataFactory.CreateDataChannel(equipmentChannelDescriptor,
                        Settings));
                    }
                    break;
                case ChannelCategory.QualityMeasurement:
                    {
                        serviceProviderChannels.Add(new QualityMeasurementChannel(equipmentChannelDescriptor, Settings, container));
                    }
                    break;
            }

            return serviceProviderChannels;
        }

        protected override ServiceProviderDescriptor OnCreateProviderDescriptor()
        {

            return new DataOnlyDescriptor();
        }
        #endregion


    }

}
