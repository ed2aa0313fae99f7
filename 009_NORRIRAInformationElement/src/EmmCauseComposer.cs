/*
 * Base for composers of this element: Create stamps a byte with the time and provider instance
 * identity and sends it every call, with no duplicate check.
 */
namespace NORRIRA.InformationElement
{
    using System.Runtime.CompilerServices;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.EmmCause)]
    public abstract class EmmCauseComposer : Composer
    {
        protected EmmCauseComposer()
        {
        }

        protected void Create(UtcTime utcTime, byte value)
        {
            base.Send(new EmmCause(utcTime, base.ProviderInstanceIdentity, value));
        }
    }
}
