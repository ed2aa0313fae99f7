using System;
using System.ComponentModel;
using System.Linq;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.Framework;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.EMP
{
    /// <summary>
    /// Entry point for Dual STE solution.
    /// </summary>
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [CLSCompliant(false)]
    public class DualSTE : EMP
    {
        // Written: made as the EMP equipment it extends is (its provider instance type is created with these).
        public DualSTE(EquipmentDescriptor descriptor, NORRIRA.Domain.Notification.INotificationBroker notificationBroker, IServiceFactory serviceFactory, NORRIRA.Domain.Refinement.IBroker broker, Microsoft.Practices.Unity.IUnityContainer container, NORRIRA.Equipment.QualityMeasurement.Utils.IVoiceQualityMeasurementSchedulerLink schedulerLink, NORRIRA.Domain.Equipment.IEnhancedDetectorInformation simInformationProvider)
            : base(descriptor, notificationBroker, serviceFactory, broker, container, schedulerLink, simInformationProvider)
        {
        }

        #region Fields

        /// <summary>
        /// Fdl channel descriptor.
        /// </summary>
        private FdlChannelDescriptor m_fdlChannelDescriptor;

        /// <summary>
        /// TVP channel used for Fdl.
        /// </summary>
        private TVPChannel m_tvpChannelForFdl;

        #endregion // Fields

        #region Methods

        /// <summary>
        /// Create a TVP channel for specified channel descriptor.
        /// </summary>
        /// <param name="descriptor">Channel descriptor.</param>
        /// <param name="fdlChannel">Created FDL channel.</param>
        /// <returns>TVP channel for specified channel descriptor.</returns>
        internal override ServiceProviderChannel CreateTvpChannel(EquipmentChannelDescriptor descriptor, out FdlChannel fdlChannel)
        {
            ServiceProviderChannel channel = null;
            fdlChannel = null;

            FdlChannelDescriptor fdlDescriptor = descriptor as FdlChannelDescriptor;
            if (fdlDescriptor != null)
            {
                if (m_tvpChannelForFdl != null)
                {
                    fdlChannel = new FdlChannel(fdlDescriptor, Settings, m_product, m_tvpChannelForFdl);
                }
                else
                {
                    m_fdlChannelDescriptor = fdlDescriptor;
                }
            }
            else
            {
                TvpChannelDescriptor tvpDescriptor = descriptor as TvpChannelDescriptor;
                if (tvpDescriptor != null)
                {
                    channel = new TVPChannel(descriptor, Settings, m_product, AtSupervisor, Broker, NotificationBroker);

                    // Message handling for Dual-STE, support conversion between legacy FDL and new single STE data.
                    //
                    if (tvpDescriptor.ControlsFdlChannel)
                    {
                        TVPChannel tvpChannel = channel as TVPChannel;
                        if (m_fdlChannelDescriptor != null)
                        {
                            fdlChannel = new FdlChannel(m_fdlChannelDescriptor, Settings, m_product, tvpChannel);
                        }
                        else
                        {
                            m_tvpChannelForFdl = tvpChannel;
                        }
                    }
                }
                else
                {
                    Tracer.Write(TraceCategory.EmpFramework, TraceEventType.Error, StringExtensions.TelLoc(2515));
                }
            }
            return channel;
        }

        /// <summary>
        /// Check if channel descriptor is a debug mux channel.
        /// </summary>
        /// <param name="equipmentChannelDescriptor">Channel descriptor.</param>
        /// <returns>True if channel is a debug channel; otherwise, false.</returns>
        protected override bool IsDebugMuxChannel(EquipmentChannelDescriptor equipmentChannelDescriptor)
        {
            return equipmentChannelDescriptor as TVP.TvpChannelDescriptor != null;
        }

        /// <summary>
        /// Creates a new service provider descriptor.
        /// </summary>
        /// <returns>Service provider descriptor.</returns>
        protected override ServiceProviderDescriptor OnCreateProviderDescriptor()
        {
            return new DualSTEDescriptor();
        }

        /// <summary>
        /// Sort channels and make sure that the TVP channel controlling Fdl channel is first in the list.
        /// </summary>
        /// <param name="descriptor">Descriptor to be modified.</param>
        /// <returns>Descriptor.</returns>
        private static EquipmentDescriptor SortChannels(EquipmentDescriptor descriptor)
        {
            var channel = descriptor.ChannelDescriptors.FirstOrDefault(item => { var tvp = item as TvpChannelDescriptor; return tvp != null && tvp.ControlsFdlChannel; });
            if (channel != null)
            {
                descriptor.ChannelDescriptors.Remove(channel);
                descriptor.ChannelDescriptors.Insert(0, channel);
            }
            return descriptor;
        }

        #endregion // Methods
    }
}
