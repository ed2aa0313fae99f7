namespace NORRIRA.Core.Communication
{
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Dispatcher;

    using Microsoft.Practices.Unity;

    /// <summary>
    /// An instance provider that returns services resolved from the container.
    /// </summary>
    /// <typeparam name="TImplementation">
    /// The service type for which the instance provider should be defined.
    /// </typeparam>
    internal class ContainerInstanceProvider<TImplementation> : IInstanceProvider
    {
        #region Fields

        /// <summary>
        /// The container in which to resolve instances.
        /// </summary>
        private readonly IUnityContainer container;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ContainerInstanceProvider{TImplementation}"/> class.
        /// </summary>
        /// <param name="container">
        /// The container in which to resolve instances.
        /// </param>
        public ContainerInstanceProvider(IUnityContainer container)
        {
            this.container = container;
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Returns a service instance for a function that does not return a service instance.
        /// </summary>
        /// <param name="instanceContext">
        /// The service context.
        /// </param>
        /// <returns>
        /// An instance of the service.
        /// </returns>
        public object GetInstance(InstanceContext instanceContext)
        {
            return this.GetInstance(instanceContext, null);
        }

        /// <summary>
        /// Returns a service instance.
        /// </summary>
        /// <param name="instanceContext">
        /// This parameter is passed in, with properties such as the <see cref="InstanceContext.IncomingChannels"/>, <see cref="InstanceContext.OutgoingChannels"/>, <see cref="InstanceContext.Host"/> and <see cref="InstanceContext.IsIdle"/> accessed. In addition, events such as <see cref="InstanceContext.Closing"/> can be handled by the instance provider or other WCF extensions.
        /// </param>
        /// <param name="message">The request message. This typically is not used by instance providers.</param>
        /// <returns>
        /// An instance of the service. This should never return null.
        /// </returns>
        public object GetInstance(InstanceContext instanceContext, Message message)
        {
            return this.container.Resolve<TImplementation>();
        }

        /// <summary>
        /// Called when an instance is recycled.
        /// </summary>
        /// <param name="instanceContext">
        /// The service's instance context.
        /// </param>
        /// <param name="instance">
        /// The service object to be recycled.
        /// </param>
        public void ReleaseInstance(InstanceContext instanceContext, object instance)
        {
        }

        #endregion
    }
}
