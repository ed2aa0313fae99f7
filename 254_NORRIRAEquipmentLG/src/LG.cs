/*
 * Equipment provider that builds channels and services for a device, hands channel creation to
 * factories by category and applies a shared Configurator to what it creates. OnInitialize sets
 * the data factory to serial-data capability and configures it before base initialization runs.
 * OnCreateChannel maps each descriptor's category to at most one channel. OnCreateService
 * registers an AT executer and service only when the configurator reports its AT supervisor as
 * available. OnDispose releases the configurator and both factories.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.LG.Settings;
using NORRIRA.Equipment.OnDevice;
using NORRIRA.Equipment.QualityMeasurement;
using NORRIRA.Core;
using NORRIRA.Domain;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Equipment.LG.LgProducts;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Equipment.LG.Port;
using Microsoft.Practices.Unity;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.ComponentModel;

namespace NORRIRA.Equipment.LG
{
    /// <summary>
    /// Provides a service provider for LG devices.
    /// </summary>
    [LicenseProvider(typeof(Domain.License.LicenseProvider))]
    public partial class LG : Framework.Equipment
    {
        // Instance members
        private DataFactory dataFactory;
        /// <summary>
        /// Created only in OnCreateService, and only when the AT supervisor is available; otherwise
        /// it stays null.
        /// </summary>
        private ATExecuter atExecuter;
        /// <summary>
        /// Builds channels for both on-device categories.
        /// </summary>
        private OnDeviceChannelFactory odmFactory;
        /// <summary>
        /// Passed through to every quality measurement channel this provider creates.
        /// </summary>
        private IUnityContainer container;

        #region IMemberly

        private Product Product { get; set; }
        private Configurator Configurator { get; set; } // configurator for the Product

        #endregion

        // Public members

        #region NORRIRA equipment ==============================================================

        /// <summary>
        /// Gets the Equipment Settings.
        /// </summary>
        public LGSettings Settings
        {
            // The "as" cast yields null when the base settings are of another type, and every
            // channel is built with this value.
            get { return base.Settings as LGSettings; }
        }

        #endregion

        #region Service member ==============================================================

        protected override void OnInitialize()
        {
            // Without an equipment descriptor the data factory is not configured here, but base
            // initialization still runs.
            if (base.EquipmentDescriptor != null)
            {
                dataFactory.Capabilities = DataServiceCapabilities.SerialData;

                Configurator.Configure(dataFactory);
            }

            base.OnInitialize();
        }

        /// <summary>
        /// On create channels.
        /// </summary>
        /// <param name="serviceProviderChannelDescriptor"></param>
        /// <returns></returns>
        protected override IEnumerable<ServiceProviderChannel> OnCreateChannel
            (ServiceProviderChannelDescriptor serviceProviderChannelDescriptor)
        {
            List<ServiceProviderChannel> list = new List<ServiceProviderChannel>();
            ServiceProviderChannel channel = null;
            // Categories not listed fall to the default case and produce an empty list. Each case
            // casts the descriptor with "as", so a descriptor of the wrong type reaches the
            // factory or constructor as null.
            switch ((DataModel.ChannelCategory)serviceProviderChannelDescriptor.ChannelCategory)
            {
                case DataModel.ChannelCategory.SystemInformation:
                    channel = new LGChannel(serviceProviderChannelDescriptor as LGChannelDescriptor, Settings);
                    break;
                case DataModel.ChannelCategory.OnDeviceMessageLog:
                case DataModel.ChannelCategory.Ondevice:
                    channel = odmFactory.CreateChannel(serviceProviderChannelDescriptor as EquipmentChannelDescriptor, Settings);
                    break;
                case DataModel.ChannelCategory.QualityMeasurement:
                    channel = new QualityMeasurementChannel(serviceProviderChannelDescriptor as EquipmentChannelDescriptor, Settings, container);
                    break;
                case DataModel.ChannelCategory.Data:
                case DataModel.ChannelCategory.DataEnhanced:
                    channel = dataFactory.CreateDataChannel(serviceProviderChannelDescriptor as EquipmentChannelDescriptor, Settings);
                    break;
                default:
                    break;

            }

            // Configuring before adding means every returned channel has gone through the
            // Configurator. The list holds zero or one element.
            if (channel != null)
            {
                Configurator.Configure(channel);
                list.Add(channel);
            }

            return list;
        }

        protected override ServiceProviderDescriptor OnCreateProviderDescriptor()
        {
            return new LGDescriptor();
        }

        protected override void OnCreateService(IServiceFactory serviceFactory)
        {
            // AT support is optional. When the supervisor is unavailable, neither the executer nor
            // the CdmaAt service identity is registered, and base registration still runs.
            if (Configurator.AtSupervisor.IsAvailable)
            {
                atExecuter = new ATExecuter(this.ProviderDescriptor.InstanceIdentity, Configurator.AtSupervisor);
                // The executer is registered under the IATExecuter interface and carries this
                // provider's instance identity.
                serviceFactory.RegisterExecuter<NORRIRA.Services.IATExecuter>(atExecuter);
                serviceFactory.RegisterServices(new ServiceIdentity[]
                {
                    ServiceIdentity.CdmaAt,
                });
            }

            base.OnCreateService(serviceFactory);
        }

        #endregion

        /// <summary>
        /// Disposes managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> if disposing, otherwise <c>false</c>.</param>
        protected override void OnDispose(bool disposing)
        {
            // Managed members are released only on an explicit dispose. Each one is set to null
            // after disposal, so a repeated call skips it. Base disposal runs in both cases.
            if (disposing)
            {
                if (Configurator != null)
                {
                    Configurator.Dispose();
                    Configurator = null;
                }

                if (dataFactory != null)
                {
                    dataFactory.Dispose();
                    dataFactory = null;
                }

                if (odmFactory != null)
                {
                    odmFactory.Dispose();
                    odmFactory = null;
                }
            }

            base.OnDispose(disposing);
        }
    }
}
