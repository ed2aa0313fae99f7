namespace NORRIRA.Equipment.OnDevice
{
    using System.Collections.Generic;
    using Microsoft.Practices.Unity;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.License;
    using NORRIRA.Domain.Notification;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Creates OnDevice equipment object.
    /// </summary>
    [System.ComponentModel.LicenseProvider(typeof(LicenseProvider))]
    public class OnDeviceEquipment : Equipment
    {
        private OnDeviceChannelFactory onDeviceFactory;

        /// <summary>
        /// Initializes a new instance of the <see cref="OnDeviceEquipment"/> class.
        /// </summary>
        /// <param name="descriptor">The descriptor object containing equipment information.</param>
        /// <param name="notificationBroker">The notification broker.</param>
        /// <param name="serviceFactory">The service factory.</param>
        /// <param name="container">The dependency container to use.</param>
        public OnDeviceEquipment(EquipmentDescriptor descriptor, INotificationBroker notificationBroker, IServiceFactory serviceFactory, IUnityContainer container)
            : base(descriptor, notificationBroker, serviceFactory)
        {
            OnDeviceFactory = new OnDeviceChannelFactory(new EquipmentDescriptor(), container);          
        }

        /// <summary>
        /// Creates the service provider channel instance based on the supplied descriptor.
        /// </summary>
        /// <param name="serviceProviderChannelDescriptor">Descriptor providing information about creating the equipment.</param>
        /// <returns>A service provider channel instance.</returns>
        protected override IEnumerable<NORRIRA.ServiceModel.ServiceProviderChannel> OnCreateChannel(ServiceProviderChannelDescriptor serviceProviderChannelDescriptor)
        {
            var channelInstances = new List<NORRIRA.ServiceModel.ServiceProviderChannel>();

            NORRIRA.ServiceModel.ServiceProviderChannel channel = null;

            EquipmentChannelDescriptor equipmentChannelDescriptor = serviceProviderChannelDescriptor as EquipmentChannelDescriptor;
            if (equipmentChannelDescriptor != null)
            {
                switch (equipmentChannelDescriptor.ChannelCategory)
                {
                    case ChannelCategory.Log:
                    case ChannelCategory.Voice:
                        channel = OnDeviceFactory.CreateChannel(equipmentChannelDescriptor, this.Settings);
                        break;

                    // Ignore all other channel
                    default:
                        break;
                }
            }

            channelInstances.Add(channel);

            return channelInstances;
        }

        /// <summary>
        /// Called when custom create for the provider descriptor is noted.
        /// </summary>
        /// <returns>
        /// Return a new equipment descriptor representing the OnDevice equipment provider.
        /// </returns>
        protected override ServiceProviderDescriptor OnCreateProviderDescriptor()
        {
            return new EquipmentDescriptor();
        }
        
        /// <summary>
        /// Called when [dispose].
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (OnDeviceFactory != null)
                {
                    OnDeviceFactory.Dispose();
                    OnDeviceFactory = null;
                }
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Gets or sets the ODM factory.
        /// </summary>
        private OnDeviceChannelFactory OnDeviceFactory
        {
            get
            {
                return this.onDeviceFactory;
            }

            set
            {
                this.onDeviceFactory = value;
            }
        }
   }
}
