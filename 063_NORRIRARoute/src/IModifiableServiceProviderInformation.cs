/*
 * Extends IServiceProviderInformation with write operations: creating normal or raw channels for a
 * channel category and producer, deleting a channel by its instance identity, and clearing or
 * adding services.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Route;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;

namespace NORRIRA.Route
{
    public interface IModifiableServiceProviderInformation : IServiceProviderInformation
    {
        WritableServiceProviderChannelInformation CreateChannel(ChannelCategory channelCategory, ProducerIdentity producerIdentity, bool encryptionCheckRequired = true);

        /// <summary>
        /// Takes an extra relationship identity offset that defaults to 1; both create methods
        /// default encryptionCheckRequired to true.
        /// </summary>
        RawWritableServiceProviderChannelInformation CreateRawChannel(ChannelCategory channelCategory, ProducerIdentity producerIdentity, bool encryptionCheckRequired = true, int channelRelationshipIdentityOffset = 1);

        void DeleteChannel(Identity instanceIdentity);

        void ResetServices();

        void AddServices(IEnumerable<ServiceInformation> services);

        ServiceInformationCollection GetServiceCollection { get; }
    }
}
