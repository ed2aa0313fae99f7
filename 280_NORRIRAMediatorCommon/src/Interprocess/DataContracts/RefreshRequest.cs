/*
 * Builds the serializable request asking for a refresh of a set of add-ons, carrying their
 * identities and a proxy address, both filled by Create.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
    [DataContract (Name = "RefreshRequest", Namespace = "http://schemas.vendor.example/NORRIRA/Mediator/Serialization")]
    public sealed class RefreshRequest
    {
        [DataMember (IsRequired = true, Order = 0, Name = "AddonIdentities")]
        private string[] m_addonIdentities;
        [DataMember (IsRequired = true, Order = 1, Name = "ProxyAddress")]
        private string m_proxyAddress;

        internal IEnumerable<string> AddonIdentities => m_addonIdentities;

        internal string ProxyAddress => m_proxyAddress;

        internal static RefreshRequest Create (IEnumerable<string> addonIdentities, string proxyAddress = null)
        {
            RefreshRequest refreshRequest = new RefreshRequest ();
            // Copying into an array snapshots the sequence, so later changes to the caller's
            // collection do not alter the request.
            refreshRequest.m_addonIdentities = Enumerable.ToArray (addonIdentities);
            // Only null triggers proxy resolution; an empty string is kept as given.
            refreshRequest.m_proxyAddress = proxyAddress ?? LicenseProxyResolver.ResolveProxyAddress ();
            return refreshRequest;
        }

        public RefreshRequest()
        {
        }
    }
}
