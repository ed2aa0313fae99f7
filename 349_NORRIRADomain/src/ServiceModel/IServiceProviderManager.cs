using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.ServiceModel
{
    /// <summary>
    /// Interface for a service provider manager.
    /// </summary>
    public interface IServiceProviderManager
    {
        /// <summary>
        /// Activates this instance.
        /// </summary>
        /// <returns><c>true</c> if successful activated, otherwise <c>false</c></returns>
        bool Activate();

        /// <summary>
        /// Deactivates this instance.
        /// </summary>
        void Deactivate();

        /// <summary>
        /// Gets a value indicating whether manager is activated.
        /// </summary>
        /// <value>
        ///   <c>true</c> if manager is activated; otherwise, <c>false</c>.
        /// </value>
        bool IsActive { get; }

        /// <summary>
        /// Gets the attached service providers.
        /// </summary>
        IEnumerable<IServiceProvider> ServiceProviders { get; }

        /// <summary>
        /// Gets the noLicense service providers.
        /// </summary>
        /// <value>
        /// The service providers.
        /// </value>
        IEnumerable<ServiceProviderDescriptor> NoLicenseProviders { get; }

        /// <summary>
        /// Gets the service provider for given label.
        /// </summary>
        /// <param name="label">The Label.</param>
        IServiceProvider GetServiceProvider(Label label);

        /// <summary>
        /// Gets the service provider.
        /// </summary>
        /// <param name="providerInstanceIdentity">Instance identity of the provider.</param>
        /// <returns>IServiceProvider.</returns>
        IServiceProvider GetServiceProvider(Identity providerInstanceIdentity);

        /// <summary>
        /// Gets the service providers which is capable to execute specifed service.
        /// </summary>
        /// <param name="service">Identity of which service to look after. </param>
        /// <returns>a collection of service providers.</returns>
        IEnumerable<IServiceProvider> GetServiceProviderForService(ServiceIdentity service);

        /// <summary>
        /// Refreshes all service providers.
        /// </summary>
        void Refresh();

        /// <summary>
        /// Refreshes the specified service provider supplier.
        /// </summary>
        /// <param name="serviceProviderSupplierIdentity">The service provider supplier identity.</param>
        void Refresh(Identity serviceProviderSupplierIdentity);

        /// <summary>
        /// Detects all attachable service providers.
        /// </summary>
        void Detect();

        /// <summary>
        /// Detects the service providers by the specified service provider supplier.
        /// </summary>
        /// <param name="serviceProviderSupplierIdentity">The service provider supplier identity.</param>
        void Detect(Identity serviceProviderSupplierIdentity);

        /// <summary>
        /// Resumes the detection.
        /// </summary>
        void ResumeDetection();

        /// <summary>
        /// Resumes the detection.
        /// </summary>
        /// <param name="serviceProviderSupplierIdentity">The service provider supplier identity.</param>
        void ResumeDetection(Identity serviceProviderSupplierIdentity);

        /// <summary>
        /// Gets a comma-seprated list of disabled port names on all service provider suppliers.
        /// </summary>
        /// <returns>Comma-separated list of port names.</returns>
        string GetDisabledPorts();

        /// <summary>
        /// Gets a comma-seprated list of disabled port names.
        /// </summary>
        /// <param name="serviceProviderSupplierIdentity">The service provider supplier identity.</param>
        /// <returns>Comma-seprated list of port names.</returns>
        string GetDisabledPorts(Identity serviceProviderSupplierIdentity);

        /// <summary>
        /// Disables the port.
        /// </summary>
        /// <param name="portName">Name of the port.</param>
        void DisablePort(PortName portName);

        /// <summary>
        /// Disables the port.
        /// </summary>
        /// <param name="portName">Name of the port.</param>
        /// <param name="serviceProviderSupplierIdentity">The service provider supplier identity.</param>
        void DisablePort(PortName portName, Identity serviceProviderSupplierIdentity);

        /// <summary>
        /// Enables the port.
        /// </summary>
        /// <param name="portName">Name of the port.</param>
        void EnablePort(PortName portName);

        /// <summary>
        /// Enables the port.
        /// </summary>
        /// <param name="portName">Name of the port.</param>
        /// <param name="serviceProviderSupplierIdentity">The service provider supplier identity.</param>
        void EnablePort(PortName portName, Identity serviceProviderSupplierIdentity);

        /// <summary>
        /// Informs that a service provider has been attached to the system and
        /// can be physically examined for information regarding supported components.
        /// </summary>
        event EventHandler<ServiceProviderDescriptorEventArgs> ProviderAttached;

        /// <summary>
        /// Informs that an invalid service provider has been attached to the system and
        /// is unable to provide any information regarding supported components.
        /// </summary>
        event EventHandler<InvalidServiceProviderDescriptorEventArgs> InvalidProviderAttached;

        /// <summary>
        /// Informs that a service provider has been attached to the system but
        /// it has no valid license.
        /// </summary>
        event EventHandler<ServiceProviderDescriptorEventArgs> ProviderNoLicense;

        /// <summary>
        /// Informs that a service provider has been detached from the system and therefore is no
        /// longer being examined for supported component status.
        /// </summary>
        event EventHandler<ServiceProviderDescriptorEventArgs> ProviderDetached;

        /// <summary>
        /// Informs that all service provider suppliers has been activated. 
        /// </summary>
        event EventHandler<EventArgs> Activated;
       
        /// <summary>
        /// Informs that all service provider suppliers has been deactivated. 
        /// </summary>
        event EventHandler<EventArgs> Deactivated;

        /// <summary>
        /// Informs that a service provider supplier has been activated.
        /// </summary>
        event EventHandler<ServiceProviderSupplierEventArgs> ServiceProviderSupplierActivated;

        /// <summary>
        /// Informs that a service provider supplier has been deactivated.
        /// </summary>
        event EventHandler<ServiceProviderSupplierEventArgs> ServiceProviderSupplierDeactivated;

        /// <summary>
        /// Informs about a failed activation of a service provider supplier.
        /// </summary>
        event EventHandler<ServiceProviderSupplierEventArgs> ActivationFailed;

        /// <summary>
        /// Informs that heartbeat service has detected activity. 
        /// </summary>
        event EventHandler<ServiceProviderSupplierEventArgs> Heartbeat;

        /// <summary>
        /// Informs that a service provider supplier has started a detection process. 
        /// </summary>
        event EventHandler<ServiceProviderSupplierEventArgs> DetectionPending;

        /// <summary>
        /// Informs about the status of the current detection process for a supplier. 
        /// </summary>
        event EventHandler<ServiceProviderSupplierDetectingEventArgs> Detecting;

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
    }
}
