namespace NORRIRA.Core.Communication
{
    using System.Collections.ObjectModel;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Description;
    using System.ServiceModel.Dispatcher;

    using Microsoft.Practices.Unity;

    /// <summary>
    /// Service behavior that allows unity-resolved instances of a service type
    /// to be returned when the service is requested.
    /// </summary>
    /// <typeparam name="TImplementation">
    /// The implementation type that should be returned by the instance provider.
    /// </typeparam>
    internal class ContainerServiceBehavior<TImplementation> : IServiceBehavior
    {
        #region Fields

        /// <summary>
        /// The container that will be used to resolve instances of the service type.
        /// </summary>
        private readonly IUnityContainer container;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ContainerServiceBehavior{TImplementation}"/> class.
        /// </summary>
        /// <param name="container">
        /// The container that will be used to resolve instances of the service type.
        /// </param>
        public ContainerServiceBehavior(IUnityContainer container)
        {
            this.container = container;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The add binding parameters.
        /// </summary>
        /// <param name="serviceDescription">
        /// The service description.
        /// </param>
        /// <param name="serviceHostBase">
        /// The service host.
        /// </param>
        /// <param name="endpoints">
        /// The endpoints.
        /// </param>
        /// <param name="bindingParameters">
        /// The binding parameters.
        /// </param>
        public void AddBindingParameters(
            ServiceDescription serviceDescription,
            ServiceHostBase serviceHostBase,
            Collection<ServiceEndpoint> endpoints,
            BindingParameterCollection bindingParameters)
        {
        }

        /// <summary>
        /// The apply dispatch behavior.
        /// </summary>
        /// <param name="serviceDescription">
        /// The service description.
        /// </param>
        /// <param name="serviceHostBase">
        /// The service host.
        /// </param>
        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (var cd in serviceHostBase.ChannelDispatchers)
            {
                var channelDispatcher = cd as ChannelDispatcher;
                if (channelDispatcher != null)
                {
                    foreach (var ed in channelDispatcher.Endpoints)
                    {
                        ed.DispatchRuntime.InstanceProvider = 
                            new ContainerInstanceProvider<TImplementation>(this.container);
                    }
                }
            }
        }

        /// <summary>
        /// The validate.
        /// </summary>
        /// <param name="serviceDescription">
        /// The service description.
        /// </param>
        /// <param name="serviceHostBase">
        /// The service host.
        /// </param>
        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }

        #endregion
    }
}
