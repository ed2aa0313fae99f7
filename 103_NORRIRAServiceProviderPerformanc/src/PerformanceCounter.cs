using System.Collections.Generic;
using NORRIRA.Core.Timers;
using NORRIRA.Decoder.Messages.PerformanceCounter.Frames;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceModel;
using TcpSettingsModel = NORRIRA.ServiceModel.SettingsModel;
using NORRIRA.ServiceProvider.PerformanceCounter.Components;

namespace NORRIRA.ServiceProvider.PerformanceCounter
{
    /// <summary>
    /// Expose Windows PerformanceCounters
    /// </summary>
    /// <example>
    /// When the component fetches its dynamic information, it requires as input: a category name, counter names within that category and an instance value.
    /// </example>
    /// <example>
    /// Every moment in time, the component will fetch the current values of the provided PerformanceCounter objects from a given category.
    /// </example>
    /// <example>
    /// Some useful examples of PerformanceCounters include: Network values, Performance (hard disk IO, time) related values, Memory values and usage.
    /// </example>
    [IdentityRepositoryLicense("{A3AA66B3-4377-46FF-A8EE-45C64E3AC77E}", "{1A034F24-3957-4452-9746-54EE4E94EA17}")]
    [System.ComponentModel.LicenseProvider(typeof(LicenseProvider))]
    public class PerformanceCounter : NORRIRA.ServiceModel.ServiceProvider
    {
        public PerformanceCounter(NORRIRA.Domain.Notification.INotificationBroker notificationBroker, IServiceFactory serviceFactory, ISharedTimer timer)
            : base(new PerformanceCounterDescriptor(), notificationBroker, serviceFactory)
        {
            this.timer = timer;
        }

        #region Protected ServiceProvider Methods

        protected override ServiceProviderDescriptor OnCreateProviderDescriptor()
        {
            return new PerformanceCounterDescriptor();
        }

        /// <summary>
        /// Creates the service provider channel.
        /// </summary>
        /// <param name="serviceProviderChannelDescriptor">The service provider channel descriptor.</param>
        /// <returns>The created ServiceProviderChannel</returns>
        protected override IEnumerable<ServiceProviderChannel> OnCreateChannel(ServiceProviderChannelDescriptor serviceProviderChannelDescriptor)
        {
            List<ServiceProviderChannel> serviceProviderChannels = new List<ServiceProviderChannel>();
            
            serviceProviderChannels.Add(new PerformanceCounterChannel(serviceProviderChannelDescriptor, timer));

            return serviceProviderChannels;
        }

        protected override IActivateCountHandler OnCreateActivationCountHandler()
        {
            return null;
        }

        #endregion Protected ServiceProvider Methods

        #region Instance Variables

        readonly ISharedTimer timer;

        #endregion Instance Variables
    }
}
