/*
 * Carries a detach message between processes: the identities of add-ons and a proxy address, set
 * once by Create and serialized through the private fields, both of which must be present when the
 * message is read back.
 */
namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Diagnostics.Contracts;
    using System.Runtime.Serialization;
    using NORRIRA.Mediator.Common.Interprocess;

    [DataContract(Name = "DetachRequest", Namespace = "http://schemas.ascom.com/NORRIRA/Mediator/Serialization")]
    public sealed class DetachRequest
    {
        internal static DetachRequest Create(IEnumerable<string> addonIdentities, string proxyAddress = null)
        {
            var thisPtr = new DetachRequest();

            // ToArray takes a snapshot, so later changes to the caller's sequence do not reach the
            // message.
            thisPtr.addonIdentities = addonIdentities.ToArray();

            thisPtr.proxyAddress = proxyAddress ?? LicenseProxyResolver.ResolveProxyAddress();

            return thisPtr;
        }

        [DataMember(Name = "AddonIdentities", IsRequired = true, Order = 0)]
        private string[] addonIdentities;
        internal IEnumerable<string> AddonIdentities => addonIdentities;

        [DataMember(Name = "ProxyAddress", IsRequired = true, Order = 1)]
        private string proxyAddress;
        internal string ProxyAddress => proxyAddress;
    }
}
