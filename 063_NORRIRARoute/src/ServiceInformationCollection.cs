using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Components;
using NORRIRA.IdentityRepository;
using NORRIRA.Route.Storage;
using NORRIRA.ServiceModel;

namespace NORRIRA.Route
{
    /// <summary>
    /// Represents a specific collection of ServiceInformation.
    /// </summary>
    /// <remarks>
    /// This collection is optimized to reduce the amount of memory required when
    /// opening a route, by only loading ServiceInformation parts as they are requested.
    /// ServiceInformation are not written until the collection is closed.
    /// </remarks>
    [Serializable]
    public partial class ServiceInformationCollection : IDisposableImpl, ICollection<ServiceInformation>
    {
        // Written: the names of the service part's document that WriteServiceInformationCollection writes (the
        // namespace is the one ReadServiceInformationCollection reads its items in; the other names are guesses).
        internal const string ElementName = "ServiceInformationCollection";
        internal const string Namespace = "GeoSpatialServices";
        internal const string Prefix = "gss";
        internal const string ChannelServicesElement = "ChannelServices";

        private readonly IServiceInformationCollection innerCollection;

        #region ICollection<ServiceInformation> Members

        /// <summary>
        /// Adds a ServiceInformation to the collection.
        /// </summary>
        /// <param name="item">The item to add to the collection.</param>
        public void Add(ServiceInformation item)
        {
            innerCollection.Add(item);
        }

        /// <summary>
        /// Clears the collection of ServiceInformation.
        /// </summary>
        public void Clear()
        {
            innerCollection.Clear();
        }

        /// <summary>
        /// Determines whether the collection contains a ServiceInformation.
        /// </summary>
        /// <param name="item">The item to locate in the collection.</param>
        /// <returns><see langword="true"/> if the item is found in the collection; otherwise, <see langword="false"/>.</returns>
        public Boolean Contains(ServiceInformation item)
        {
            return innerCollection.Contains(item);
        }

        /// <summary>
        /// Copies the collection to an array of ServiceInformation.
        /// </summary>
        /// <param name="array">Array to copy items to.</param>
        /// <param name="arrayIndex">Index to copy first item to.</param>
        public void CopyTo(ServiceInformation[] array, Int32 arrayIndex)
        {
            innerCollection.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Gets the number of elements contained in the collection.
        /// </summary>
        public Int32 Count
        {
            get
            {
                return innerCollection.Count;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the collection is read-only.
        /// </summary>
        /// <returns><see langword="true"/> if the collection is read-only; otherwise, <see langword="false"/>.</returns>
        public Boolean IsReadOnly
        {
            get
            {
                return innerCollection.IsReadOnly;
            }
        }

        /// <summary>
        /// Removes a ServiceInformation from the collection.
        /// </summary>
        /// <param name="item">The ServiceInformation to remove from the collection.</param>
        /// <returns><see langword="true" /> if the item is successfully removed; otherwise, <see langword="false" />. This method also returns <see langword="false" /> if the item was not found in the collection.</returns>
        public Boolean Remove(ServiceInformation item)
        {
            return innerCollection.Remove(item);
        }

        /// <summary>
        /// Enumerates the collection.
        /// </summary>
        /// <returns>An enumerator that can be used to iterate the collection.</returns>
        /// <remarks>This call may be received on an arbitrary thread.</remarks>
        public IEnumerator<ServiceInformation> GetEnumerator()
        {
            return innerCollection.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// </summary>
        /// <returns>An <see cref="IEnumerator"/> object that can be used to iterate through the collection.</returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return innerCollection.GetEnumerator();
        }

        #endregion

        #region Construction and Destruction

        internal ServiceInformationCollection(IServiceInformationCollection innerCollection)
        {
            this.innerCollection = innerCollection;
        }

        /// <summary>
        /// Adds a range of ServiceInformation objects to the collection.
        /// </summary>
        /// <param name="items">Items to add to the collection.</param>
        internal void AddRange(IEnumerable<ServiceInformation> items)
        {
            innerCollection.AddRange(items);
        }

        internal static ServiceInformationCollection Create(IRouteStore routeStore, String serviceProviderRelationshipIdentity, IDataContractSurrogate dataContractSurrogate, IPostProcessingLabelManager labelManager, ProviderCompoundIdentity providerInstanceIdentity, Int32 count)
        {
            // Open the ServiceInformation stream.
            using (System.IO.Stream stream = routeStore.GetStream(PartDescriptors.SpecificServiceProviderServicePartDescriptor(serviceProviderRelationshipIdentity)))
            {
                IServiceInformationCollection result = null;
                try
                {
                    // Create collection.
                    if ((stream == null) || (stream.Length == 0 && !stream.CanWrite))
                    {
                        // Read-only collection.
                        result = new ReadServiceInformationCollection(routeStore, serviceProviderRelationshipIdentity, dataContractSurrogate, labelManager, providerInstanceIdentity, count);
                    }
                    else if (stream.CanWrite && (stream.Length > 0))
                    {
                        // Read-write collection.
                        result = new ReadWriteServiceInformationCollection(routeStore, serviceProviderRelationshipIdentity, dataContractSurrogate, labelManager, providerInstanceIdentity, count);
                    }
                    else if (stream.CanWrite)
                    {
                        // Write-only collection.
                        result = new WriteServiceInformationCollection(routeStore, serviceProviderRelationshipIdentity, dataContractSurrogate);
                    }
                    else
                    {
                        result = new ReadServiceInformationCollection(routeStore, serviceProviderRelationshipIdentity, dataContractSurrogate, labelManager, providerInstanceIdentity, count);
                    }
                    ServiceInformationCollection wrapper = new ServiceInformationCollection(result);
                    result = null;
                    return wrapper;
                }
                catch (Exception)
                {
                    if (result != null)
                    {
                        result.Dispose();
                    }
                    throw;
                }
            }
        }

        internal void Close()
        {
            Dispose();
        }

        internal void Flush()
        {
            innerCollection.Flush();
        }

        #region IDisposableImpl Members

        /// <summary>
        /// Performs the actual dispose of the object.
        /// </summary>
        /// <param name="disposing"><see langword="true"/> if the method was called from the <see cref="IDisposableImpl.Dispose()"/> method; <see langword="false"/> if the method was called from the destructor.</param>
        protected override void OnDispose(Boolean disposing)
        {
            if (disposing)
            {
                innerCollection.Dispose();
            }
        }

        #endregion

        #endregion
    }
}
