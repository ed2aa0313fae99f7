/*
 * Equipment that creates GPS channels for the product registered under its descriptor's model
 * identity. OnCreateChannel returns an empty list for any other channel category, and also when no
 * product is found for that identity. Otherwise it builds one DorlerenChannel from the channel
 * descriptor and this equipment's settings, lets the product configure it, and returns it in the
 * list. The product is looked up in the Products registry on first access and then kept.
 */
using System.ComponentModel;
using System.Collections.Generic;
using NORRIRA.Core;
using NORRIRA.Domain;
using NORRIRA.Domain.License;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.Dorleren.Configuration;
using NORRIRA.Equipment.Dorleren.Settings;

namespace NORRIRA.Equipment.Dorleren
{
    #region Dorleren
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    public class Dorleren : Framework.Equipment
    {
        private IProduct m_product;

        public Dorleren(EquipmentDescriptor descriptor, INotificationBroker notificationBroker, IServiceFactory serviceFactory)
            : base(descriptor, notificationBroker, serviceFactory)
        {
        }

        public DorlerenSettings Settings
        {
            // Yields null when the base settings are not a DorlerenSettings.
            get { return base.Settings as DorlerenSettings; }
        }

        protected override IEnumerable<ServiceProviderChannel> OnCreateChannel(ServiceProviderChannelDescriptor serviceProviderChannelDescriptor)
        {
            var channel = new List<ServiceProviderChannel>();

            // The category is checked first, so the product lookup runs only for GPS descriptors.
            if(serviceProviderChannelDescriptor.ChannelCategory==ChannelCategory.GPS && Product != null)
            {
                DorlerenChannel dorlerenChannel = null;
                DorlerenChannel dorlerenChannel1 = null;

                // The channel is owned locally until it is added to the list. Clearing
                // dorlerenChannel afterwards means the finally block disposes it only if Configure
                // or Add threw. If the constructor throws, there is nothing to dispose.
                try
                {
                    // The as cast yields null when the descriptor is not a
                    // DorlerenChannelDescriptor, and the channel is still constructed with that
                    // null.
                    dorlerenChannel = new DorlerenChannel(serviceProviderChannelDescriptor as DorlerenChannelDescriptor, Settings);
                    dorlerenChannel1 = dorlerenChannel;        
                    Product.Configure(dorlerenChannel1);
                    channel.Add(dorlerenChannel1);                               
                    dorlerenChannel = null;
                }
                finally
                {       
                    if (dorlerenChannel != null)             
                        dorlerenChannel.Dispose();
                   
                }               
            }
            // The list holds either no channel or exactly one.
            return channel;                     
        }

        protected override ServiceProviderDescriptor OnCreateProviderDescriptor()
		{
			return new DorlerenDescriptor();
		}

        protected override IActivateCountHandler OnCreateActivationCountHandler()
        {
            return null;
        }

		private IProduct Product
		{
			get
			{
				// A null result from Find is not kept, so the lookup runs again on each access
				// until a product is found.
				if (m_product == null)
					m_product = Products.Instance.Find(EquipmentDescriptor.ModelIdentity);

				return m_product;
			}
		}
	}
	#endregion
}
