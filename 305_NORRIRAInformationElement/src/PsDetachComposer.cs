/*
 * Base for composers that emit PS detach events. Subclasses call Create with a time, which sends a
 * PsDetach stamped with the composer's ProviderInstanceIdentity.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.NePsDetach)]
    public abstract class PsDetachComposer : Refinement.Composer.Composer
    {
        protected PsDetachComposer()
        {}

        protected void Create(UtcTime utcTime)
        {
            Send(new PsDetach(utcTime, ProviderInstanceIdentity));
        }
    }
}
