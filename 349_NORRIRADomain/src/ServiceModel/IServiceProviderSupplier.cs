using System;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Domain.ServiceModel
{
    /// <summary>
    /// Interface for all service provider suppliers.
    /// </summary>
    public interface IServiceProviderSupplier : ISettingsConfigurable<PersistentSettingsBase>
    {
        /// <summary>
        /// Activates this instance.
        /// </summary>
        bool Activate();

        /// <summary>
        /// Deactivates this instance.
        /// </summary>
        bool Deactivate();

        /// <summary>
        /// Refresh list of known/attached service providers.
        /// </summary>
        void Refresh();

        /// <summary>
        /// Attaches (discovers) Service Providers.
        /// </summary>
        void Detect();

        /// <summary>
        /// Resume detection if suspended.
        /// </summary>
        void ResumeDetection();

        /// <summary>
        /// Gets the supplier's disabled ports.
        /// </summary>
        string DisabledPorts { get; }

        /// <summary>
        /// Disables the specified port.
        /// </summary>
        /// <param name="portName">Name of the port.</param>
        void DisablePort(PortName portName);

        /// <summary>
        /// Enables the specified port.
        /// </summary>
        /// <param name="portName">Name of the port.</param>
        void EnablePort(PortName portName);

        /// <summary>
        /// Gets a service provider instance.
        /// </summary>
        /// <param name="serviceProviderDescriptor">Service provider descriptor.</param>
        IServiceProvider GetServiceProvider(ServiceProviderDescriptor serviceProviderDescriptor);
        /// <summary>
        /// Gets the service provider supplier identity.
        /// </summary>
        Identity SupplierIdentity { get; }
        #region Events

        /// <summary>
        /// Informs that a new service provider supplier has been activated.
        /// </summary>
        event EventHandler<ServiceProviderSupplierEventArgs> Activated;
       
        /// <summary>
        /// Informs that a service provider supplier has been deactivated.
        /// </summary>
        event EventHandler<ServiceProviderSupplierEventArgs> Deactivated;

        /// <summary>
        /// Informs about a failed activation of a service provider supplier.
        /// </summary>
        event EventHandler<ServiceProviderSupplierEventArgs> ActivationFailed;

        /// <summary>
        /// Informs that heartbeat service has detected activity. 
        /// </summary>
        event EventHandler<ServiceProviderSupplierEventArgs> Heartbeat;

        /// <summary>
        /// Informs that a service provider supplier wants to detect. The intended
        /// detection should not yet be executed within this event handler.
        /// </summary>
        event EventHandler<ServiceProviderSupplierEventArgs> DetectionPending;

        /// <summary>
        /// Informs that a service provide supplier wants to detect or has finished
        /// the detection process. This event is fired along with any ProviderAttached events. 
        /// </summary>
        event EventHandler<ServiceProviderSupplierDetectingEventArgs> Detecting;

        /// <summary>
        /// Informs that a service provider has been attached to this service provider supplier.
        /// </summary>
        event EventHandler<ServiceProviderDescriptorEventArgs> ProviderAttached;

        /// <summary>
        /// Informs that a service provider has been detached from this service provider supplier.
        /// </summary>
        event EventHandler<ServiceProviderDescriptorEventArgs> ProviderDetached;

        /// <summary>
        /// Informs that the last service provider for this service provider supplier
        /// has been detached. 
        /// </summary>
        event EventHandler<ServiceProviderSupplierEventArgs> AllProvidersDetached;

        /// <summary>
        /// Informs that a service provider has been attached to this service provider supplier.
        /// </summary>
        event EventHandler<ServiceProviderPortEventArgs> PortAttached;

        /// <summary>
        /// Informs that a service provider has been detached from this service provider supplier.
        /// </summary>
        event EventHandler<ServiceProviderPortEventArgs> PortDetached;

        /// <summary>
        /// Informs that the last service provider port for this service provider supplier
        /// has been detached. 
        /// </summary>
        event EventHandler<ServiceProviderSupplierEventArgs> AllPortsDetached;
        #endregion
    }
}
