/*
 * LG hybrid equipment that adds a Pelrebex air-interface channel as the secondary channel for Eqmt
 * requests with Pelrebex descriptors. It also builds an AT supervisor on demand from the
 * equipment's AT channel, supplies its own provider descriptor, and disposes its own resources
 * before handing off to LGHybrid.
 */
using System;
using System.ComponentModel;

using NORRIRA.Domain.Equipment;
using NORRIRA.Domain.License;

using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Pelrebex;
using NORRIRA.Equipment.Pelrebex.Configuration;
using NORRIRA.Equipment.Framework;
using NORRIRA.ServiceModel;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Hybrid.LG.Products;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.Hybrid.LG.Pelrebex
{
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    public partial class LGPelrebex : LGHybrid
    {
        /// <summary>
        /// Created on first access to AtSupervisor and disposed in OnDispose.
        /// </summary>
        PelrebexAtSupervisor m_atSupervisor = null;

        PelrebexAtSupervisor AtSupervisor
        {
            get
            {
                // A supervisor is built only when exactly one At channel descriptor exists. With
                // zero or two, null is returned and the descriptors are queried again on every
                // access.
                if (m_atSupervisor == null)
                {
                    System.Collections.ObjectModel.ReadOnlyCollection<ChannelDescriptor> atchannels = EquipmentDescriptor.GetChannelDescriptors(ChannelCategory.At);

                    if (atchannels.Count == 1)
                    {
                        EquipmentChannelDescriptor descriptor = atchannels[0] as EquipmentChannelDescriptor;
                        // A named port gives a supervisor that keeps its port permanently;
                        // otherwise it gets an empty PortName with no retention.
                        if (descriptor != null && !String.IsNullOrEmpty(descriptor.PortName))
                        {
                            m_atSupervisor = new PelrebexAtSupervisor(descriptor.PortName, PortRetainability.Permanent);
                        }
                        else
                        {
                            m_atSupervisor = new PelrebexAtSupervisor(new PortName(), PortRetainability.None);
                        }
                    }
                }

                return m_atSupervisor;
            }
        }

        private IProduct m_pelrebexConfigurator;
        private IProduct PelrebexConfigurator { get { return m_pelrebexConfigurator; } set { m_pelrebexConfigurator = value; } }

        protected override ServiceProviderChannel CreateSecondaryChannel(Channel parentCreatedChannel, ServiceProviderChannelDescriptor serviceProviderChannelDescriptor)
        {
            ServiceProviderChannel serviceChannel = null;

            EquipmentChannelDescriptor descriptor = serviceProviderChannelDescriptor as EquipmentChannelDescriptor;

            // Only Eqmt requests with a Pelrebex descriptor qualify, and only when a Pelrebex
            // configurator is set; it then receives the second settings block and configures the
            // new channel.
            if (serviceProviderChannelDescriptor.ChannelCategory == ChannelCategory.Eqmt &&
                descriptor is PelrebexChannelDescriptor)
            {
                if (PelrebexConfigurator != null)
                {
                    serviceChannel = new AirInterfaceChannel(descriptor, Settings.Settings2, PelrebexConfigurator);
                    PelrebexConfigurator.Configure(serviceChannel);
                }
            }

            return serviceChannel;
        }

        protected override ServiceProviderDescriptor OnCreateProviderDescriptor()
        {
            // Gives the provider descriptor type that is internal to this assembly.
            return new LGPelrebexDescriptor();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // The configurator is disposed only if it implements IDisposable, but the
                // reference is cleared either way.
                IDisposable pelrebexConfigurator = PelrebexConfigurator as IDisposable;

                if(pelrebexConfigurator != null)
                {
                    Tracer.Write(TraceCategory.Disposing, TraceEventType.Information, "pelrebexConfigurator.Dispose()");
                    pelrebexConfigurator.Dispose();
                }
                PelrebexConfigurator = null;

                if (m_atSupervisor != null)
                {
                    m_atSupervisor.Dispose();
                    m_atSupervisor = null;
                }
            }
            // Runs after these resources are released, so LGHybrid disposes its configurator and
            // factories last.
            base.OnDispose(disposing);
        }
    }
}
