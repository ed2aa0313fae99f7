/*
 * Describes a group of information elements for one radio technology: its entries, and a
 * membership test by identity.
 */
using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Windows.Pinpoint.Common.Subscription.StaticData
{
    public interface IInformationElementGroup
    {
        bool Contains(InformationElementIdentity identity);
        IEnumerable<InformationElementGroupEntry> Entries { get; }
        RadioTechnology Technology { get; }
    }
}
