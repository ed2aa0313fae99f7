/*
 * Template for creating service provider suppliers from a Unity container that is given at
 * construction and kept read-only. CreateSupplier forwards to InternalCreateSupplier, which hands
 * the stored container to the derived class's OnCreateSupplier and returns what that builds.
 */
using Microsoft.Practices.Unity;

using NORRIRA.Core;

namespace NORRIRA.Domain
{
    namespace ServiceModel
    {
        public abstract class ServiceProviderSupplierFactory : IDisposableImpl
        {
            private readonly IUnityContainer container;

            protected abstract IServiceProviderSupplier OnCreateSupplier(IUnityContainer container);

            public IServiceProviderSupplier CreateSupplier()
            {
                return this.InternalCreateSupplier();
            }

            protected ServiceProviderSupplierFactory(IUnityContainer container)
            {
                this.container = container;
            }

            /// <summary>
            /// The attribute stops this method from being inlined or optimized, so it remains a
            /// separate frame in stack traces and debuggers.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
            public IServiceProviderSupplier InternalCreateSupplier()
            {
                IServiceProviderSupplier supplierCreated = this.OnCreateSupplier(this.container);
                return supplierCreated;
            }
        }
    }
}
