using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using Script = NORRIRA.InformationElement;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Quavilor
{
    /// <summary>
    /// No Quavilor message feeds this value, so only the shared base task runs.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Quavilor)]
    public class EpsMmeGroupIdComposer : 
        NORRIRA.Refinement.Shared.EpsMmeGroupIdComposer
    {
        public EpsMmeGroupIdComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return base.BaseComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns this subclass so that a default instance keeps the Quavilor identity.
            return new EpsMmeGroupIdComposer();
        }
    }
}
