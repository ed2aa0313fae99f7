using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using NORRIRA.Core.Timers;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.PerformanceCounter.Frames;
using NORRIRA.ServiceModel;
using TcpSettingsModel = NORRIRA.ServiceModel.SettingsModel;
using TcpParameters = NORRIRA.ServiceModel.SettingsModel.ActivateDeactivateAllSettingsParameters;
using NORRIRA.ServiceProvider.PerformanceCounter.Components;
using NORRIRA.ServiceProvider.PerformanceCounter.Settings;

namespace NORRIRA.ServiceProvider.PerformanceCounter
{
    /// <summary>
    /// PerformanceCounterChannel class.
    /// </summary>
    /// <example>
    /// When using channels, each channel consolidates the settings of 1 or more PerformanceCounters: For example, you have 2 PerformanceCounters which both monitor the \processor\time on the system and sample this value each second.After 2 seconds, the component creates 1 dataframe, between the second and third second, 2 dataframes are created and afterwards 1 dataframe is created again.
    /// </example>
    internal class PerformanceCounterChannel : ServiceProviderChannel
    {
        public PerformanceCounterChannel(NORRIRA.Domain.ServiceModel.ServiceProviderChannelDescriptor channelDescriptor, ISharedTimer timer)
            : base(channelDescriptor, new PerformanceCounterSettings())
        {
            this.timer = timer;
        }

        #region Private Channel Methods

        protected override void OnActivate(SessionContext<TcpParameters> context)
        {
            listenerGroups = PerformanceCounterGroupFactory.CreateGroups(timer, OnSamples, PerformanceCounterSettings.CounterItems).ToList();

            listenerGroups.ForEach(lg => lg.StartListen());

            ChannelState = ChannelState.Activated;
        }

        protected override void OnDeactivate(SessionContext<TcpParameters> context)
        {
            listenerGroups.ForEach(lg => lg.StopListen());
            listenerGroups.Clear();

            ChannelState = ChannelState.Deactivated;
        }

        /// <summary>
        /// Writes a frame holding the specified samples.
        /// </summary>
        /// <param name="samples">The samples.</param>
        private void OnSamples(ICollection<Tuple<string, double, bool>> samples)
        {
               Write(new PerformanceCounterFrame(samples));
        }

        #endregion Private Channel Methods

        #region Private Properties

        /// <summary>
        /// Gets the settings.
        /// </summary>
        /// <value>
        /// The settings.
        /// </value>
        private NORRIRA.ServiceProvider.PerformanceCounter.Settings.PerformanceCounterSettings PerformanceCounterSettings
        {
            get
            {
                return (PerformanceCounterSettings)Settings;
            }
        }

        #endregion Private Properties

        #region Instance Variables

        private readonly ISharedTimer timer;
        private List<NORRIRA.ServiceProvider.PerformanceCounter.Components.PerformanceCounterListenerGroup> listenerGroups;
        #endregion Instance Variables
    }
}
