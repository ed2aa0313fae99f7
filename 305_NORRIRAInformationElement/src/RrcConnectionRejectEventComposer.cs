/*
 * Lets derived composers send an RRC connection reject event built from a time and a cause. Each
 * event carries this composer's ProviderInstanceIdentity.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.Misc;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.RrcConnectionRejectEvent)]
    public abstract class RrcConnectionRejectEventComposer : Composer
    {
    
        protected void CreateWithCause(UtcTime utcTime, RrcConnectionRejectCause value)
        {
            Send(new RrcConnectionRejectEvent(utcTime, ProviderInstanceIdentity, value));
        }
    }
}
