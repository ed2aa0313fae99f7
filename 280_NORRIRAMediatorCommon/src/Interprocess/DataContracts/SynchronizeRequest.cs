using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
    /// <summary>
    /// Represents a synchronize request.
    /// </summary>
    [DataContract(Name = "SynchronizeRequest", Namespace = "http://schemas.ascom.com/NORRIRA/Mediator/Serialization")]
    public class SynchronizeRequest
    {
        /// <summary>
        /// The required <see cref="Feature"/> to add.
        /// </summary>
        [DataMember(Name = "AddedFeatures", IsRequired = true, Order = 0)]
        private Feature[] addedFeatures;

        /// <summary>
        /// The required <see cref="Feature"/> to remove.
        /// </summary>
        [DataMember(Name = "RemovedFeatures", IsRequired = true, Order = 1)]
        private Feature[] removedFeatures;

        /// <summary>
        /// The required additional session parameters.
        /// </summary>
        [DataMember(Name = "AdditionalProperties", IsRequired = true, Order = 2)]
        private Dictionary<int, string> additionalProperties;

        /// <summary>
        /// The required proxy address.
        /// </summary>
        [DataMember(Name = "ProxyAddress", IsRequired = true, Order = 3)]
        private string proxyAddress;

        /// <summary>
        /// Gets the session properties.
        /// </summary>
        internal Dictionary<int, string> AdditionalProperties => this.additionalProperties;

        /// <summary>
        /// Gets the removed features.
        /// </summary>
        internal IReadOnlyCollection<Feature> RemovedFeatures => this.removedFeatures;

        /// <summary>
        /// Gets the added features.
        /// </summary>
        internal IReadOnlyCollection<Feature> AddedFeatures => this.addedFeatures;

        /// <summary>
        /// Gets the proxy address.
        /// </summary>
        internal string ProxyAddress => this.proxyAddress;

        /// <summary>
        /// Gets an instance of <see cref="SynchronizeRequest"/>.
        /// </summary>
        /// <param name="addedFeatures">The <see cref="Feature"/> to add.</param>
        /// <param name="removedFeatures">The <see cref="Feature"/> to remove.</param>
        /// <param name="additionalParameters">The additional session parameters or <c>null</c>.</param>
        /// <param name="proxyAddress">The proxy address or <c>null</c>.</param>
        /// <returns>A <see cref="SynchronizeRequest"/> instance.</returns>
        internal static SynchronizeRequest Create(IReadOnlyCollection<Feature> addedFeatures, IReadOnlyCollection<Feature> removedFeatures, Dictionary<int, string> additionalParameters = null, string proxyAddress = null)
        {
            // Builds a request from the caller's feature sets. The session parameters and the
            // proxy address are optional.
            SynchronizeRequest request = new SynchronizeRequest();

            // ToArray snapshots both collections, so later changes to the caller's collections do
            // not reach the request. A null collection throws ArgumentNullException.
            request.addedFeatures = addedFeatures.ToArray();
            request.removedFeatures = removedFeatures.ToArray();
            // A null dictionary becomes an empty one, so AdditionalProperties is never null. A
            // dictionary that is passed in is stored by reference, not copied.
            request.additionalProperties = additionalParameters ?? new Dictionary<Int32, String>();
            // The proxy address is resolved only when none is passed. Whatever the resolver
            // returns is stored as given.
            request.proxyAddress = proxyAddress ?? LicenseProxyResolver.ResolveProxyAddress();
            return request;
        }
    }
}
