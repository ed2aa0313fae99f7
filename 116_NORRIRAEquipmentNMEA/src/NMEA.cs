/*
 * Plugs NMEA equipment into the framework by supplying its settings, provider descriptor and
 * channels. The constructor resolves a periodic detector named "UdpDetector" from the Unity
 * container and keeps it for later. OnCreateChannel builds exactly one channel per descriptor. A
 * UDP descriptor gets a UDP channel, which is handed that detector and the typed settings. Every
 * other descriptor gets a serial NMEAChannel.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Container;
using NORRIRA.Domain.License;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.Settings;
using NORRIRA.Equipment.NMEA.Settings;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.NMEA
{
	[LicenseProvider(typeof(global::NORRIRA.Domain.License.LicenseProvider))]
	public class NMEA : global::NORRIRA.Equipment.Framework.Equipment
	{
		private readonly NMEAUdpDetector udpDetector;

		public NMEA(EquipmentDescriptor descriptor, INotificationBroker notificationBroker, IServiceFactory serviceFactory, IUnityContainer container)
			: base(descriptor, notificationBroker, serviceFactory)
		{
			// The 'as' cast leaves udpDetector null when the resolved detector is not an
			// NMEAUdpDetector, and that null then reaches every UDP channel.
			this.udpDetector = container.ResolveSafe<PeriodicDetector>("UdpDetector") as NMEAUdpDetector;
		}

		#region Equipment Implementation

		protected override EquipmentSettings OnCreateEquipmentSettings(EquipmentDescriptor descriptor)
		{
			return new NMEASettings();
		}

		protected override IEnumerable<ServiceProviderChannel> OnCreateChannel(ServiceProviderChannelDescriptor serviceProviderChannelDescriptor)
		{
			List<ServiceProviderChannel> serviceProviderChannelCollection = new List<ServiceProviderChannel>();
			NMEAChannelDescriptor descriptor = serviceProviderChannelDescriptor as NMEAChannelDescriptor;
			NMEAUdpChannelDescriptor udpDescriptor = serviceProviderChannelDescriptor as NMEAUdpChannelDescriptor;
			// The UDP check is made first, so any descriptor that is not an
			// NMEAUdpChannelDescriptor goes to the serial branch, and there the earlier cast may
			// have produced null.
			if (udpDescriptor != null)
			{
				//Create a Udp Channel 
				serviceProviderChannelCollection.Add(new NMEAUdpChannel(udpDescriptor, this.Settings, udpDetector));
			}
			else
			{
				//Create a Serial NMEA Channel 
				serviceProviderChannelCollection.Add(new NMEAChannel(descriptor, this.Settings));
			}
           
			return serviceProviderChannelCollection;
		}

		protected override ServiceProviderDescriptor OnCreateProviderDescriptor()
		{
			return new NMEADescriptor();
		}

        protected override IActivateCountHandler OnCreateActivationCountHandler()
        {
            return null;
        }

		#endregion Equipment Implementation

		protected NMEASettings Settings
		{
			get { return (NMEASettings)base.Settings; }
		}
	}
}
