/*
 * Equipment type for a Wi-Fi network card that turns channel descriptors into channels.
 * OnCreateChannel routes on the descriptor's category and concrete type. Sniffing and non-Wi-Fi
 * data descriptors go to the shared data factory, a Wi-Fi descriptor gets its own Wi-Fi channel,
 * and quality measurement gets a channel built with the Unity container. Every channel receives
 * the same settings object.
 */
namespace NORRIRA.Equipment.WiFi
{
    using System.Collections.Generic;
    using System.ComponentModel;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.License;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.QualityMeasurement;
    using NORRIRA.Equipment.WiFi.Settings;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;

    using Microsoft.Practices.Unity;

    using LicenseProvider = NORRIRA.Domain.License.LicenseProvider;

    [LicenseProvider(typeof (LicenseProvider))]
    public partial class WiFiNetworkCard : Equipment
    {
        private readonly DataFactory dataFactory;
        /// <summary>
        /// Passed only to quality measurement channels.
        /// </summary>
        private readonly IUnityContainer container;

        public WiFiSettings Settings
        {
            // Null when the base settings are not WiFiSettings, and the channels below then
            // receive null settings.
            get { return base.Settings as WiFiSettings; }
        }

        protected override IEnumerable<ServiceProviderChannel> OnCreateChannel(
            ServiceProviderChannelDescriptor serviceProviderChannelDescriptor)
        {
            var result = new List<ServiceProviderChannel>();
            var descriptor = serviceProviderChannelDescriptor as EquipmentChannelDescriptor;

            switch (serviceProviderChannelDescriptor.ChannelCategory)
            {
                // The data and IP sniffing channels of the card (006's NetworkCardDescriptor) go to the data factory;
                // the Data channel of its Wi-Fi interface is the Wi-Fi channel.
                case ChannelCategory.IPSniff:
                // This guarded case must stay before the plain Data case. A null descriptor, which
                // arises when the incoming one is not an EquipmentChannelDescriptor, also fails
                // the type test and goes to the data factory.
                case ChannelCategory.Data when !(descriptor is WiFiNetworkCardChannelDescriptor):
                    result.Add(this.dataFactory.CreateDataChannel(descriptor, this.Settings));
                    break;
                case ChannelCategory.Data:
                    result.Add(new WiFiNetworkCardChannel(descriptor as WiFiNetworkCardChannelDescriptor,
                                                          this.Settings));
                    break;
                case ChannelCategory.QualityMeasurement:
                    result.Add(new QualityMeasurementChannel(descriptor, this.Settings, this.container));
                    break;
            }
            // Any other category yields an empty list, not an error.
            return result;
        }

        protected override IActivateCountHandler OnCreateActivationCountHandler()
        {
            return null;
        }

        private static IExecuterModule CreateEthernetNetworkConnectExecuter(
            Identity identity, DataServiceMediator mediator, DataChannelDescriptor dataChannelDescriptor)
        {
            return new EthernetNetworkConnectExecuter(identity, mediator,
                                                      (string) dataChannelDescriptor.FriendlyName, false, true, true);
        }
    }
}
