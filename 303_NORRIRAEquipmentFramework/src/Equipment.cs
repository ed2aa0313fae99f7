using System;
using System.IO;
using Microsoft.Practices.Unity;

using NORRIRA.Core.Trace;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Business;

namespace NORRIRA.Equipment.Framework
{
    /// <summary>
    /// Equipment service provider.
    /// </summary>
    public abstract class Equipment : ServiceProvider
    {
        private IEquipmentMonitor equipmentMonitor;

        /// <summary>
        /// Gets the settings.
        /// </summary>
        /// <value>The settings.</value>
        public EquipmentSettings Settings
        {
            get { return (EquipmentSettings)base.Settings; }
        }

        /// <summary>
        /// Creates an instance of an Equipment.
        /// </summary>
        /// <param name="detectorManager">The manager.</param>
        /// <param name="container">The container.</param>
        /// <param name="deviceInformation">The device information.</param>
        /// <param name="timeout">The timeout.</param>
        /// <returns></returns>
        public static Equipment Create(
            DetectorManager detectorManager,
            IUnityContainer container,
            DeviceInformation deviceInformation, int timeout)
        {
            EquipmentDescriptor descriptor 
                = InstantDetect(detectorManager, deviceInformation, timeout);
                
            if (descriptor == null)
            {
                return null;
            }

            Equipment equipment = null;
            
            try
            {
                equipment = descriptor.CreateEquipment(container);
            }
            catch (System.ComponentModel.LicenseException exc)
            {
                Tracer.Write(
                    TraceCategory.Framework,
                    TraceEventType.Warning,
                    exc.Message);
            }

            return equipment;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Equipment"/> class.
        /// </summary>
        /// <param name="equipmentDescriptor">The equipment descriptor.</param>
        /// <param name="notificationBroker">The notification broker.</param>
        /// <param name="serviceFactory">The service factory.</param>
        protected Equipment(
            EquipmentDescriptor equipmentDescriptor,
            INotificationBroker notificationBroker,
            IServiceFactory serviceFactory)
            : this(
                equipmentDescriptor,
                null,
                notificationBroker,
                serviceFactory)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Equipment"/> class.
        /// </summary>
        /// <param name="equipmentDescriptor">The equipment descriptor.</param>
        /// <param name="equipmentSettings">The equipment settings.</param>
        /// <param name="notificationBroker">The notification broker.</param>
        /// <param name="serviceFactory">The service factory.</param>
        protected Equipment(
            EquipmentDescriptor equipmentDescriptor,
            EquipmentSettings equipmentSettings,
            INotificationBroker notificationBroker,
            IServiceFactory serviceFactory)
            : base(
                equipmentDescriptor,
                equipmentSettings,
                notificationBroker,
                serviceFactory)
        {
            if (equipmentDescriptor == null || equipmentSettings == null)
            {
                return;
            }

            if (!string.IsNullOrEmpty(equipmentDescriptor.ANumber))
            {
                try
                {
                    equipmentSettings.PhoneNumber = new PhoneNumber(equipmentDescriptor.ANumber);
                }
                catch (PathTooLongException exc)
                {
                    Tracer.Write(
                        TraceCategory.Framework,
                        TraceEventType.Error,
                        "{A0D4BBA2-E57F-41f4-861B-C39E2CDE6767}",
                        exc.Message);
                    return;
                }
            }
        }

        /// <summary>
        /// Instants the detect.
        /// </summary>
        /// <param name="mgr">The manager.</param>
        /// <param name="deviceInformation">The device Information.</param>
        /// <param name="timeout">The timeout.</param>
        /// <returns></returns>
        protected static EquipmentDescriptor InstantDetect(
            DetectorManager mgr,
            DeviceInformation deviceInformation, 
            int timeout)
        {
            EquipmentDescriptor eqd = null;

            using (InstantDetector det 
                = new InstantDetector(mgr))
            {
                if (det.Detect(deviceInformation, timeout))
                {
                    eqd = det.EquipmentDescriptor;
                }
            }

            return eqd;
        }

        /// <summary>
        /// Called when [create settings].
        /// </summary>
        /// <param name="descriptor">The descriptor.</param>
        /// <returns></returns>
        protected override sealed NORRIRA.ServiceModel.Settings.ServiceProviderSettings OnCreateSettings(ServiceProviderDescriptor descriptor)
        {
            // Cast to equipment descriptor.
            EquipmentDescriptor equipmentDescriptor =
                descriptor as EquipmentDescriptor;

            // Create setting with the provided object.
            EquipmentSettings settings = this.OnCreateEquipmentSettings(equipmentDescriptor);
            
            // Set phone number, since we have it.
            if (equipmentDescriptor != null)
            {
                if (!string.IsNullOrEmpty(equipmentDescriptor.ANumber))
                {
                    settings.PhoneNumber 
                        = new PhoneNumber(equipmentDescriptor.ANumber);
                }
            }

            return settings;
        }

        /// <summary>
        /// Called when [create equipment settings].
        /// </summary>
        /// <param name="descriptor">The descriptor.</param>
        /// <returns></returns>
        protected virtual EquipmentSettings OnCreateEquipmentSettings(EquipmentDescriptor descriptor)
        {
            return new EquipmentSettings();
        }

        /// <summary>
        /// Gets the equipment descriptor.
        /// </summary>
        protected EquipmentDescriptor EquipmentDescriptor
        {
            get { return base.ProviderDescriptor as EquipmentDescriptor; }
        }

        /// <summary>
        /// Called when [initialize].
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();

            this.EquipmentMonitor = this.OnCreateEquipmentMonitor();
        }

        /// <summary>
        /// Called when [initialize complete].
        /// </summary>
        protected override void OnInitializeComplete()
        {
            EquipmentMonitor monitor
                = this.EquipmentMonitor as EquipmentMonitor;

            if (monitor != null)
            {
                monitor.Initialize();
            }

            base.OnInitializeComplete();
        }

        /// <summary>
        /// Called when [create equipment monitor].
        /// </summary>
        /// <returns></returns>
        protected virtual IEquipmentMonitor OnCreateEquipmentMonitor()
        {
            return new EquipmentMonitor(this);
        }

        /// <summary>
        /// Called when [channel initialize].
        /// </summary>
        /// <param name="serviceProviderChannel">The service provider channel.</param>
        protected override void OnChannelInitialize(ServiceProviderChannel serviceProviderChannel)
        {
            EquipmentChannel equipmentChannel 
                = serviceProviderChannel as EquipmentChannel;

            if (equipmentChannel == null)
            {
                return;
            }

            equipmentChannel.EquipmentMonitor = this.EquipmentMonitor;
        }

        /// <summary>
        /// Gets the equipment monitor.
        /// </summary>
        protected IEquipmentMonitor EquipmentMonitor
        {
            get { return this.equipmentMonitor; }
            private set { this.equipmentMonitor = value; }
        }

        /// <summary>
        /// Called when [dispose].
        /// </summary>
        /// <param name="disposing">True if disposing.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (this.EquipmentMonitor != null)
                {
                    IDisposable disposable = 
                        this.EquipmentMonitor as IDisposable;

                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }

                    this.EquipmentMonitor = null;
                }
            }

            base.OnDispose(disposing);
        }
    }
}
