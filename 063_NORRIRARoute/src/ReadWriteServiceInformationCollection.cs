/*
 * Loads every service information entry of one service provider relationship from a route store
 * into an in-memory list at construction, lets callers edit that list, and writes it back only on
 * disposal. Reading goes through ReadServiceInformationCollection and writing through
 * WriteServiceInformationCollection, both given the same store and relationship identity. Close
 * leads to the same write as Dispose, while Flush is not supported, so no change reaches the store
 * before disposal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading;
using NORRIRA.Core;
using NORRIRA.Domain.Components;
using NORRIRA.IdentityRepository;
using NORRIRA.Route.Storage;
using NORRIRA.Route.Storage.Parts;
using NORRIRA.ServiceModel;

namespace NORRIRA.Route
{
    internal class ReadWriteServiceInformationCollection:IDisposableImpl, IServiceInformationCollection
    {
        #region Members
        private readonly IDataContractSurrogate dataContractSurrogate;
        private readonly List<ServiceInformation> serviceInformations;
        private readonly IRouteStore routeStore;
        private readonly string serviceProviderRelationshipIdentity;
        private readonly object syncRoot;
        #endregion

        #region Constructor
        public ReadWriteServiceInformationCollection(IRouteStore routeStore, string serviceProviderRelationshipIdentity, IDataContractSurrogate dataContractSurrogate, IPostProcessingLabelManager labelManager, ProviderCompoundIdentity providerInstanceIdentity, int count)
        {
            serviceInformations = new List<ServiceInformation>();
            syncRoot = new object();
            this.routeStore = routeStore;
            this.serviceProviderRelationshipIdentity = serviceProviderRelationshipIdentity;
            // The reader is disposed once every entry has been copied; labelManager,
            // providerInstanceIdentity and count are used only to build this reader.
            using (var oldCollection = new ReadServiceInformationCollection(routeStore,serviceProviderRelationshipIdentity,dataContractSurrogate, labelManager, providerInstanceIdentity, count))
            {
                foreach (ServiceInformation serviceInformation in oldCollection)
                {
                    serviceInformations.Add(serviceInformation);
                    Count += 1;
                }
            }
            this.dataContractSurrogate = dataContractSurrogate;
        }

        #endregion

        #region Methods

        protected override void OnDispose(bool disposing)
        {
            // A finalizer-driven dispose returns here, so the store is written only through an
            // explicit Dispose or Close.
            if (!disposing)
                return;
            bool obtained = false;
            try
            {
                // The ref overload sets obtained only when the lock is actually taken, so the
                // finally block exits the monitor only if this call holds it.
                Monitor.Enter(syncRoot, ref obtained);
                var oldPartDescriptor = PartDescriptors.SpecificServiceProviderServicePartDescriptor(serviceProviderRelationshipIdentity);
                // The old part is deleted and then the whole list is written again, so entries
                // removed from the list also disappear from the store.
                routeStore.DeleteStream(oldPartDescriptor);
                // The writer receives the entries in list order and is disposed at the end of this
                // block, still inside the lock.
                using (var newCollection = new WriteServiceInformationCollection(routeStore, serviceProviderRelationshipIdentity, dataContractSurrogate))
                {
                    foreach (ServiceInformation serviceInformation in serviceInformations)
                    {
                        newCollection.Add(serviceInformation);
                    }
                }
            }
            finally 
            {
                if (obtained)
                {
                    Monitor.Exit(syncRoot);
                }
            }
        }
        #endregion

        #region Members

        /// <summary>
        /// Gives the same result as Remove(item); the int argument is ignored.
        /// </summary>
        public bool Remove(ServiceInformation item, int unused)
        {
            return serviceInformations.Remove(item);
        }

        /// <summary>
        /// Gives the same result as Contains(item); the int argument is ignored.
        /// </summary>
        public bool Contains(ServiceInformation item, int unused)
        {
            return serviceInformations.Contains(item);
        }

        public void AddRange(IEnumerable<ServiceInformation> items)
        {
            serviceInformations.AddRange(items);
        }

        public void Close()
        {
            // Disposing runs OnDispose, which rewrites the stored part from the list.
            Dispose();
        }

        public void Flush()
        {
            // Changes are saved only in OnDispose, so no partial save is offered.
            throw new NotSupportedException();
        }

        public void Add(ServiceInformation item)
        {
            serviceInformations.Add(item);
        }

        public void Clear()
        {
            serviceInformations.Clear();
        }

        public bool Contains(ServiceInformation item)
        {
            return serviceInformations.Contains(item);
        }

        public void CopyTo(ServiceInformation[] array, int arrayIndex)
        {
            serviceInformations.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get;
            private set;
        }

        public bool IsReadOnly
        {
            get
            {
                // Callers may add and remove entries freely; the edits stay in memory until
                // disposal.
                return false;
            }
        }

        public bool Remove(ServiceInformation item)
        {
            return serviceInformations.Remove(item);
        }

        public IEnumerator<ServiceInformation> GetEnumerator()
        {
            return serviceInformations.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        #endregion
    }
}
