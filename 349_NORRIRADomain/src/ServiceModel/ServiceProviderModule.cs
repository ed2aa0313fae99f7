using System;
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Properties;

namespace NORRIRA.Domain.ServiceModel
{
    /// <summary>
    /// Prism module for configuring service interfaces.
    /// </summary>
    /// <remarks>
    /// CR00007810: Summary documentation was added for the <c>DomainModule</c> class.
    /// <para>
    /// This class provides support for registering implementations of service components. The representation of
    /// component types in domains is largely similar across service component types. Therefore this particular
    /// implementation aims at providing base class implementation support services like discovering instances and
    /// registering them with the unity container.
    /// </para>
    /// </remarks>
    public abstract class ServiceProviderModule : DomainModule, IServiceProviderModule
    {
        /// <summary>
        /// Mapping between a domain and a corresponding registration of a component.
        /// </summary>
        /// <remarks>
        /// CR00007810: Summary documentation was added for the <c>registers</c> fields, declaration order was changed (to appear first), and additional comments
        /// were added to the label (key) enty declarations. This to expose that labels and implementations are to be registered using a single initialization method, even
        /// though the code may be distributed in multiple source files. The domain labels serve to provide consistency and ease maintenance across all modules.
        /// </remarks>
        private readonly Dictionary<ServiceProviderDomains, Action<IUnityContainer>> registers;

        /// <summary>
        /// Backing field to hold the supported domains for the module.
        /// </summary>
        private ServiceProviderDomains domains;

        /// <summary>
        /// Gets or sets a flag value indicating which domains service are supported by the service component.
        /// </summary>
        /// <value>
        /// The supported domain.
        /// </value>
        public ServiceProviderDomains Domains
        {
            get
            {
                return domains;
            }

            set
            {
                domains = value;
            }
        }

        /// <summary>
        /// Maps each domain to the registration of its components; a module serves all domains until
        /// <see cref="Domains"/> is set otherwise.
        /// </summary>
        protected ServiceProviderModule()
        {
            registers = new Dictionary<ServiceProviderDomains, Action<IUnityContainer>>
            {
                { ServiceProviderDomains.Equipment, OnRegisterEquipment },
                { ServiceProviderDomains.MessageIdentification, OnRegisterMessageIdentification },
                { ServiceProviderDomains.DataReduction, OnRegisterDataReduction },
                { ServiceProviderDomains.Transformation, OnRegisterTransformation },
                { ServiceProviderDomains.TextFormatting, OnRegisterTextFormatting },
                { ServiceProviderDomains.Refinement, OnRegisterRefinement },
            };
            domains = ServiceProviderDomains.All;
        }

        /// <summary>
        /// Base class method relay for initialization; final due to <c>DomainModule</c> restrictions.
        /// </summary>
        /// <param name="container">The unity composition container.</param>
        protected sealed override void OnInitModule(IUnityContainer container)
        {
            // CR00007810: Apply consistency changes to the remaining implementations,
            // also introducing constructor methods for configuration of services.
            foreach (var key in registers.Keys)
            {
                try
                {
                    if ((Domains & key) == key)
                    {
                        registers[key](container);
                    }
                }
                catch (Exception e)
                {
                    Tracer.Write(TraceCategory.General, TraceEventType.Error, Resources.UnexpectedExceptionInRegisterTypesCaption,
                        e.ToString());
                    // Do not log again in domain module class
                    throw;
                }
            }
        }

        /// <summary>
        /// Client must perform registrations of services in a specialized manner on behalf of each specialization.
        /// </summary>
        /// <param name="container">The unity container.</param>
        protected abstract void OnRegisterEquipment(IUnityContainer container);

        /// <summary>
        /// Client must perform registrations of services in a specialized manner on behalf of each specialization.
        /// </summary>
        /// <param name="container">The unity container.</param>
        protected abstract void OnRegisterMessageIdentification(IUnityContainer container);

        /// <summary>
        /// Client must perform registrations of services in a specialized manner on behalf of each specialization.
        /// </summary>
        /// <param name="container">The unity container.</param>
        protected abstract void OnRegisterTextFormatting(IUnityContainer container);

        /// <summary>
        /// Client must perform registrations of services in a specialized manner on behalf of each specialization.
        /// </summary>
        /// <param name="container">The unity container.</param>
        protected abstract void OnRegisterDataReduction(IUnityContainer container);

        /// <summary>
        /// Client must perform registrations of services in a specialized manner on behalf of each specialization.
        /// </summary>
        /// <param name="container">The unity container.</param>
        protected abstract void OnRegisterTransformation(IUnityContainer container);

        /// <summary>
        /// Client must perform registrations of services in a specialized manner on behalf of each specialization.
        /// </summary>
        /// <param name="container">The unity container.</param>
        protected abstract void OnRegisterRefinement(IUnityContainer container);
    }
}
