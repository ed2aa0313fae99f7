/*
 * Finds composer settings by information element identity: the default set, one set picked by its
 * instance Guid, or the whole IComposerSettings holding the sets.
 */
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Refinement
{
    public interface IComposerSettingsManager
    {
        IComposerSettingsSet GetDefaultSettingsSet(InformationElementIdentity informationElementIdentity);

        IComposerSettingsSet GetSettingsSet(InformationElementIdentity informationElementIdentity,
            System.Guid instanceIdentity);

        IComposerSettings GetSettings(InformationElementIdentity informationElementIdentity);


    }
}
