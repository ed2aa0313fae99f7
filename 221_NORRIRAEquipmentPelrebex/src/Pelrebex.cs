/*
 * Represents Pelrebex equipment within the equipment framework. It builds channels on request,
 * creating one only for the air-interface category, and creates the equipment monitor. After
 * initialization it hands the message identification manager to that monitor. The product
 * configuration and AT supervisor are created lazily on first use and cached. Before a channel is
 * configured, the product receives the equipment settings and the AT supervisor, and the
 * supervisor is disposed with the equipment.
 */
using System.Text;
using System.ComponentModel;

using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Framework;
using NORRIRA.Configuration;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceModel;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.Collections.Generic;


namespace NORRIRA.Equipment.Pelrebex
{
    /// <summary>
    /// Class represents an Pelrebex equipment.
    /// </summary>
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    public partial class Pelrebex : NORRIRA.Equipment.Framework.Equipment
    {
        /// <summary>
        /// Passed to the monitor in OnInitializeComplete so it can identify messages.
        /// </summary>
        private readonly NORRIRA.Domain.Decoder.IMessageIdentificationManager messageIdentificationManager;

        /// <summary>
        /// Create channel for this equipment
        /// </summary>
        /// <param name="serviceProviderChannelDescriptor"></param>
        /// <returns></returns>
        protected override IEnumerable<ServiceProviderChannel> OnCreateChannel(ServiceProviderChannelDescriptor serviceProviderChannelDescriptor)
        {
            // The returned list holds either no channel or exactly one.
            List<ServiceProviderChannel> serviceProviderChannelList = new List<ServiceProviderChannel>();

            EquipmentChannelDescriptor equipmentChannelDescriptor = serviceProviderChannelDescriptor as EquipmentChannelDescriptor;

            ServiceProviderChannel serviceProviderChannel = null;

            // Only the air-interface category produces a channel; any other category yields an
            // empty list.
            switch (serviceProviderChannelDescriptor.ChannelCategory)
            {
                case ChannelCategory.AirInterface:
                    {
                        serviceProviderChannel = new AirInterfaceChannel(equipmentChannelDescriptor, Settings, Product);

                        break;
                    }
                default:
                    break;
            }

            if (serviceProviderChannel != null)
            {
                // The product configures the channel with the equipment's settings and AT supervisor.
                Product.Settings = Settings;
                // Accessing AtSupervisor here may create the supervisor on first use.
                Product.AtSupervisor = AtSupervisor;
                // The channel is returned only when the product accepts the configuration;
                // otherwise the list stays empty.
                if (Product.Configure(serviceProviderChannel))
                {
                    serviceProviderChannelList.Add(serviceProviderChannel);
                }
            }

            return serviceProviderChannelList;
        }

        /// <summary>
        /// Creates the equipment monitor.
        /// </summary>
        /// <returns>Returns the created equipment monitor.</returns>
        protected override Framework.IEquipmentMonitor OnCreateEquipmentMonitor()
        {
            return new PelrebexEquipmentMonitor(this);
        }

        protected override void OnInitializeComplete()
        {
            // The manager reaches the monitor only if it is the PelrebexEquipmentMonitor that
            // OnCreateEquipmentMonitor builds.
            PelrebexEquipmentMonitor pelrebexEquipmentMonitor = EquipmentMonitor as PelrebexEquipmentMonitor;

            if (pelrebexEquipmentMonitor != null)
            {
                pelrebexEquipmentMonitor.SetMessageIdentifierManager(messageIdentificationManager);
            }

            // The base completion runs only after the monitor has its identification manager.
            base.OnInitializeComplete();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // The supervisor is released only on explicit disposal. Nulling the field means a
                // later AtSupervisor access would build a new one.
                if (m_atSupervisor != null)
                {
                    m_atSupervisor.Dispose();
                    m_atSupervisor = null;
                }
            }

            base.OnDispose(disposing);
        }



        #region Privates

        private Configuration.IProduct m_product;
        private Configuration.IProduct Product
        {
            get
            {
                // The lookup result is cached only when it is non-null, so a failed lookup is
                // retried on the next access.
                if (m_product == null)
                    m_product = Configuration.Products.Instance.Find(EquipmentDescriptor.ModelIdentity);
                return m_product;
            }
        }

        private PelrebexAtSupervisor m_atSupervisor;
        private PelrebexAtSupervisor AtSupervisor
        {
            get
            {
                if (m_atSupervisor == null)
                {
                    EquipmentChannelDescriptor channelDescriptor = null;

                    var channelDescriptors = EquipmentDescriptor.GetChannelDescriptors(ChannelCategory.AT);

                    // Only a single AT channel descriptor is used; zero or several descriptors
                    // fall through to the port-less supervisor.
                    if (channelDescriptors.Count == 1)
                    {
                        channelDescriptor = channelDescriptors[0] as EquipmentChannelDescriptor;
                    }

                    // A usable port name is required for a supervisor that closes its port on
                    // release.
                    if (channelDescriptor != null && !string.IsNullOrEmpty(channelDescriptor.PortName))
                    {
                        m_atSupervisor = new PelrebexAtSupervisor(channelDescriptor.PortName, Equipment.AT.PortRetainability.CloseOnRelease);
                    }
                    else
                    {
                        // Guess: with no AT port the supervisor retains none (236 names no "open on first registration").
                        m_atSupervisor = new PelrebexAtSupervisor(new PortName(), Equipment.AT.PortRetainability.None);
                    }
                }

                return m_atSupervisor;
            }
        }

        /// <summary>
        /// The Equipment settings
        /// </summary>
        public PelrebexSettings Settings
        {
            // Returns null when the base settings object is not PelrebexSettings.
            get { return base.Settings as PelrebexSettings; }
        }

        #endregion
    }
}
