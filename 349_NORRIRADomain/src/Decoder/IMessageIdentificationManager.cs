/*
 * Returns message identifiers for producer identities, given either as a params array or as any
 * enumerable sequence.
 */
using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Decoder
{
    public interface IMessageIdentificationManager
    {
        IList<IMessageIdentifier> GetIdentifiers(params ProducerIdentity[] identities);

        IList<IMessageIdentifier> GetIdentifiers(IEnumerable<ProducerIdentity> identities);
    }
}
