/*
 * One channel of a service provider, as listed by
 * IServiceProviderInformation.ServiceProviderChannels: its categories, elements, producer
 * identities and ChannelCategory, with a string indexer for named values.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Route
{
    public interface IServiceProviderChannelInformation
    {
        /// <summary>
        /// Categories are untyped System.Enum values, so values from several enum types can share
        /// one sequence.
        /// </summary>
        IEnumerable<System.Enum> Categories { get; }

        IEnumerable<IIdentifiable> Elements { get; }

        Identity InstanceIdentity { get; }

        ChannelCategory ChannelCategory { get; }

        IEnumerable<ProducerIdentity> ProducerIdentities { get; }

        /// <summary>
        /// number of elements in service channel
        /// </summary>
        int ElementCount { get; }

        /// <summary>
        /// elements
        /// </summary>
        object this[string name] { get; }
    }
}
