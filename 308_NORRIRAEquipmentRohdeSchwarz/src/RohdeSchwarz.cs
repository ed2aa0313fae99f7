/*
 * Connects a detected Rohde&Schwarz product to the equipment framework: the constructor takes the
 * product from the descriptor, OnCreateChannel hands that product to each new ScanChannel, and
 * OnDispose releases it. The product must therefore be attached in the constructor before the
 * framework asks for channels, because each ScanChannel keeps the reference it was given at
 * creation. Only scanner channels are produced; other channel categories yield no channel.
 */
namespace NORRIRA.Equipment.RohdeSchwarz
{
    using System.ComponentModel;
    using NORRIRA.Domain.License;
    using LicenseProvider = NORRIRA.Domain.License.LicenseProvider;
    using NORRIRA.Domain.Notification;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.RohdeSchwarz.Products;
    using NORRIRA.ServiceModel;

    /// <summary>
    /// RohdeSchwarz EMS equipment.
    /// </summary>
    [LicenseProvider(typeof(LicenseProvider))]
    public class RohdeSchwarz : NORRIRA.Equipment.Framework.Equipment
    {
        /// <summary>
        /// Initializes a new instance of the RohdeSchwarz class.
        /// </summary>
        /// <param name="descriptor">
        /// Equipment descriptor.
        /// </param>
        /// <param name="notificationBroker">
        /// Notification broker.
        /// </param>
        /// <param name="serviceFactory">
        /// Service factory.
        /// </param>
        public RohdeSchwarz(
            EquipmentDescriptor descriptor,
            INotificationBroker notificationBroker,
            IServiceFactory serviceFactory)
            : base(descriptor, notificationBroker, serviceFactory)
        {
            // The as cast yields null for any descriptor that is not a RohdeSchwarzDescriptor, and
            // CreateProduct then leaves AttachedProduct null.
            this.CreateProduct(descriptor as RohdeSchwarzDescriptor);
        }

        /// <summary>
        /// Null when no product was detected; channels created in that state get a null product and
        /// report NotAvailable on activation.
        /// </summary>
        internal IProduct AttachedProduct { get; private set; }

        /// <summary>
        /// On create channel.
        /// </summary>
        /// <param name="serviceProviderChannelDescriptor">
        /// The service provider channel descriptor.
        /// </param>
        /// <returns>
        /// The service provider channel.
        /// </returns>
        protected override System.Collections.Generic.IEnumerable<ServiceProviderChannel> OnCreateChannel(
            ServiceProviderChannelDescriptor serviceProviderChannelDescriptor)
        {
            // A list is returned even when no channel is made, so callers get an empty sequence
            // rather than null.
            System.Collections.Generic.List<ServiceProviderChannel> serviceProviderChannels =
                new System.Collections.Generic.List<ServiceProviderChannel>();

            ServiceProviderChannel serviceProviderChannel = null;

            // Only the Scanner category is handled; for any other category serviceProviderChannel
            // stays null and the list comes back empty.
            if (serviceProviderChannelDescriptor.ChannelCategory == NORRIRA.DataModel.ChannelCategory.Scanner)
            {
                serviceProviderChannel = new ScanChannel(
                    serviceProviderChannelDescriptor as ScanChannelDescriptor,
                    this.Settings,
                    this.AttachedProduct);
            }
            
            if (serviceProviderChannel != null)
            {
                serviceProviderChannels.Add(serviceProviderChannel);
            }

            return serviceProviderChannels;
        }

        /// <inheritdoc/>
        protected override ServiceProviderDescriptor OnCreateProviderDescriptor()
        {
            // A fresh descriptor made with the parameterless constructor carries no product.
            return new RohdeSchwarzDescriptor();
        }

        /// <inheritdoc/>
        protected override void OnDispose(bool disposing)
        {
            // The base class is disposed first; the product is released afterwards and only on the
            // managed disposing path.
            base.OnDispose(disposing);

            if (disposing)
            {
                IProduct product = this.AttachedProduct;
                if (product != null)
                {
                    product.Dispose();
                    // Clearing the property keeps a second dispose call from disposing the same
                    // product twice.
                    this.AttachedProduct = null;
                }
            }
        }

        /// <inheritdoc/>
        protected override IActivateCountHandler OnCreateActivationCountHandler()
        {
            return null;
        }

        private void CreateProduct(RohdeSchwarzDescriptor descriptor)
        {
            if (descriptor == null)
            {
                return;
            }

            // The descriptor's product may itself be null.
            this.AttachedProduct = descriptor.Product;
        }
    }
}
