namespace NORRIRA.Core.Communication
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using System.ServiceModel.Dispatcher;
    using System.ServiceModel.Web;

    using Microsoft.Practices.Unity;

    /// <summary>
    /// A service host that creates service instances initiated by the unity-resolved container.
    /// </summary>
    /// <typeparam name="TImplementation">
    /// The implementation type.
    /// </typeparam>
    internal class ContainerWebServiceHost<TImplementation> : WebServiceHost
    {
        #region Fields

        /// <summary>
        /// The container that will be used to resolve the service instance.
        /// </summary>
        private readonly IUnityContainer container;

        #endregion

        /// <summary>
        /// Initializes a new instance whose service instances the container creates.
        /// </summary>
        public ContainerWebServiceHost(IUnityContainer container, params Uri[] baseAddresses)
            : base(typeof(TImplementation), baseAddresses)
        {
            this.container = container;
        }

        #region Public Methods and Operators

        /// <summary>
        /// The OnOpen method
        /// </summary>
        /// <param name="timeout">Timespan</param>
        protected override void OnOpen(TimeSpan timeout)
        {
            this.Description.Behaviors.Add(new ContainerServiceBehavior<TImplementation>(this.container));

            base.OnOpen(timeout);
        }

        #endregion
    }
}
