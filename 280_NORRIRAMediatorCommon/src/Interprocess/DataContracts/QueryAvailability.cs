/*
 * Defines the request and reply for asking which licensed features are available. A caller builds
 * QueryAvailabilityRequest.Create from the desired features, optionally naming a proxy address.
 * The receiving side reads Features and ProxyAddress, then answers with
 * QueryAvailabilityResponse.Create from a Status wrapping the feature set, and the caller reads
 * Status and Features back. Both Create methods copy the enumerables into arrays, so the payload
 * is a fixed snapshot.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
    [DataContract(Name = "QueryAvailabilityResponse", Namespace = "http://schemas.ascom.example/NORRIRA/Mediator/Serialization")]
    public sealed class QueryAvailabilityResponse
    {
        [DataMember(Name = "Status", IsRequired = true, Order = 0)]
        private StatusSummary status;

        [DataMember(Name = "Features", IsRequired = true, Order = 1)]
        private Feature[] features;

        internal StatusSummary Status
        {
            get { return status; }
        }

        internal IEnumerable<Feature> Features
        {
            get { return features; }
        }

        internal static QueryAvailabilityResponse Create(
            Status<IEnumerable<Feature>> status)
        {
            QueryAvailabilityResponse response = new QueryAvailabilityResponse();
            response.status = StatusSummary.Create<IEnumerable<Feature>>(status);
            // ToArray enumerates status.Value once, here; a deferred query runs at this point, and
            // a null Value throws.
            response.features = status.Value.ToArray();
            return response;
        }

        public QueryAvailabilityResponse()
        { }
    }

    [DataContract(Name = "QueryAvailabilityRequest", Namespace = "http://schemas.ascom.example/NORRIRA/Mediator/Serialization")]
    public sealed class QueryAvailabilityRequest
    {
        [DataMember(Name = "Features", IsRequired = true, Order = 0)]
        private Feature[] features;

        [DataMember(Name = "ProxyAddress", IsRequired = true, Order = 1)]
        private string proxyAddress;

        internal IEnumerable<Feature> Features
        {
            get { return features; }
        }

        internal string ProxyAddress
        {
            get { return proxyAddress; }
        }

        internal static QueryAvailabilityRequest Create(IEnumerable<Feature> desiredSet, string proxy = null)
        {
            var request = new QueryAvailabilityRequest();
            request.features = desiredSet.ToArray();
            // Only null triggers the lookup, so an empty string is sent as it is; otherwise the
            // resolved address is fixed into the request when it is created.
            request.proxyAddress = proxy ?? LicenseProxyResolver.ResolveProxyAddress();
            return request;
        }

        private QueryAvailabilityRequest()
        { }
    }
}
