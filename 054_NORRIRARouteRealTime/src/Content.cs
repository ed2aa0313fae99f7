/*
 * Route content that applies its data contract surrogate at construction and takes the preferred
 * live position provider from the container when one is available. SetStore then binds it to the
 * store's content part stream.
 */
using System;
using System.Runtime.Serialization;

using NORRIRA.Domain.Components;
using NORRIRA.IdentityRepository;
using NORRIRA.Route.Storage;

using Microsoft.Practices.Unity;

namespace NORRIRA.Route.RealTime
{
    internal class Content : ModifiableContent
    {
        private readonly object syncObject;

        internal Content(Identity instanceIdentity, IDataContractSurrogate dataContractSurrogate, IUnityContainer container)
            : base(container, instanceIdentity)
        {
            syncObject = new object();

            SetContract(dataContractSurrogate);

            // Checking registration first means no Resolve is attempted without a position
            // manager. PreferredPositionProvider stays unchanged if none is registered or its
            // LivePositionProvider is null.
            if (container.IsRegistered<IPositionManager>())
            {
                IPositionManager positionManager = container.Resolve<IPositionManager>();
                IPositionProvider positionProvider = positionManager.LivePositionProvider;
                if (positionProvider != null)
                {
                    PreferredPositionProvider = positionProvider.PreferredProvider;
                }
            }
        }

        internal void SetStore(IRouteStore store)
        {
            if (store == null)
            {
                throw new ArgumentNullException("store");
            }

            SetStream(store.GetStream(PartDescriptors.ContentPartDescriptor));
        }

        protected override void OnDispose(bool disposing)
        {
            // Close runs only for disposing == true. The lock keeps concurrent OnDispose calls
            // from closing at the same time.
            lock (syncObject)
            {
                if (disposing)
                {
                    Close();
                }
            }
        }
    }
}
