using System;
using System.Collections.Generic;
using System.Linq;

#if !NORRIRA_SQLLITE 
using Microsoft.Practices.Unity;
#endif

using NORRIRA.Core.Container;
using NORRIRA.Domain;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;

#if SILVERLIGHT
namespace NORRIRA.SilverlightServiceModel
#else
namespace NORRIRA.ServiceModel
#endif
{
    /// <summary>
    /// Contains factory methods for creating service and measurement executer
    /// instances.
    /// </summary>
    public class ServiceFactory : BaseResolver, IServiceFactory, IDisposable
    {
        private readonly Dictionary<ServiceIdentity, Action<IService>> postProcesses;
        private readonly List<ServiceIdentity> services;
        private bool disposed;

        /// <summary>
        /// Creates a factory over a child of <paramref name="container"/>: the executers registered are the factory's own,
        /// and disposing the factory disposes that child.
        /// </summary>
        public ServiceFactory(IUnityContainer container)
            : base(container.CreateChildContainer())
        {
            this.postProcesses = new Dictionary<ServiceIdentity, Action<IService>>();
            this.services = new List<ServiceIdentity>();
        }

        /// <summary>
        /// Implementation of the <see cref="IDisposable"/> pattern.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Creates the services.
        /// </summary>
        /// <param name="providerInstanceIdentity">The provider instance identity.</param>
        /// <param name="serviceIdentities">The service identities.</param>
        /// <returns><see cref="IEnumerable{IService}"/>.</returns>
        public IEnumerable<IService> CreateServices(Identity providerInstanceIdentity, params ServiceIdentity[] serviceIdentities)
        {
            var result = new List<IService>();
            foreach (ServiceIdentity serviceIdentity in serviceIdentities.Distinct())
            {
                IService srv = this.Resolve<IService>(
                    serviceIdentity.ToString(),
                    new DependencyOverride(
                        typeof(Identity),
                        providerInstanceIdentity));

                if (srv == null)
                {
                    continue;
                }

                result.Add(srv);

                Action<IService> postProcess;

                if (this.postProcesses.TryGetValue(serviceIdentity, out postProcess))
                {
                    postProcess.Invoke(srv);
                }
            }

            return result;
        }

        /// <summary>
        /// Creates the services.
        /// </summary>
        /// <param name="providerInstanceIdentity">The provider instance identity.</param>
        /// <returns><see cref="IEnumerable{IService}" />.</returns>
        public IEnumerable<IService> CreateServices(Identity providerInstanceIdentity)
        {
            return this.CreateServices(providerInstanceIdentity, this.services.ToArray());
        }

        public T CreateAndRegisterExecuter<T>(Func<IUnityContainer, T> executorFactoryMethod)
        {
            T instance = executorFactoryMethod(Container);
            RegisterExecuter(instance);
            return instance;
        }

        /// <summary>
        /// Registers the provided instance as an executer type instance inside the factory's
        /// container. First it generates a name for the instance, by calling <see cref="GetName{T}"/>
        /// </summary>
        /// <typeparam name="T">Typeof executer.</typeparam>
        /// <param name="executer">The instance to register.</param>
        public void RegisterExecuter<T>(T executer)
        {
            var name = GetName(executer);
            this.RegisterInstance(executer, name);
        }

        public void RegisterExternalExecuter<T>(T executer)
        {
            var name = GetName(executer);
            this.RegisterExternalInstance(executer, name);
        }

        /// <summary>
        /// Asks the factory to generate the provided services.
        /// </summary>
        /// <param name="serviceIdentities">Array of service identities.</param>
        public void RegisterServices(params ServiceIdentity[] serviceIdentities)
        {
            if (serviceIdentities.Length == 0)
            {
                return;
            }

            this.services.AddRange(serviceIdentities);
        }
        
        public void RegisterPostProcess<T>(ServiceIdentity serviceIdentity, Action<T> postProcessHandler)
        {
            while (this.postProcesses.ContainsKey(serviceIdentity))
            {
                this.postProcesses.Remove(serviceIdentity);
            }

            this.postProcesses.Add(serviceIdentity, srv => postProcessHandler((T)srv));
        }

        /// <summary>
        /// Disposes the <see cref="ServiceFactory"/>.
        /// </summary>
        /// <param name="disposing">True if the member is called from the dispose method.</param>
        protected virtual void Dispose(bool disposing)
        {
            if (this.Disposed)
            {
                return;
            }

            try
            {
                if (!disposing)
                {
                    return;
                }

                this.Container.Dispose();
            }
            finally
            {
                this.Disposed = true;
            }
        }

        /// <summary>
        /// Gets or sets whether the object has been disposed.
        /// </summary>
        /// <value><c>True</c> if this instance is disposed; otherwise, <c>false</c>.</value>
        protected bool Disposed
        {
            get
            {
                return this.disposed;
            }

            set
            {
                this.disposed = value;
            }
        }

        /// <summary>
        /// Creates a unique name for an executer instance.
        /// </summary>
        /// <typeparam name="T">Type of executer.</typeparam>
        /// <param name="executer">executer instance</param>
        /// <returns>A new GUID string if the instance is an <see cref="IServiceExecuter"/>; otherwise <c>null</c>.</returns>
        private static string GetName<T>(T executer)
        {
            var type = executer as IServiceExecuter;
            string name = null;

            if (type != null)
            {
                name = Guid.NewGuid().ToString();
            }

            return name;
        }

        /// <summary>
        /// Finalize to make sure the finalizer gets called.
        /// </summary>
        ~ServiceFactory()
        {
            this.Dispose(false);
        }
    }
}
