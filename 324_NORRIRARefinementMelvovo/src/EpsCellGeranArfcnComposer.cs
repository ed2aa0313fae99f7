#region --- Using Directives ---


using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Refinements = NORRIRA.Refinement.Shared;

#endregion

namespace NORRIRA.Refinement.Melvovo
{
    [ComposerProducerIdentityAttribute(ProducerIdentity.Melvovo)]  
    public class EpsCellGeranArfcnComposer : NORRIRA.Refinement.Shared.EpsCellGeranArfcnComposer
    {
        /// <summary>
        /// Only the shared task runs. No Melvovo message is handled here, so no message dependency
        /// is declared.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return SharedComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsCellGeranArfcnComposer();
        }
    }
}
