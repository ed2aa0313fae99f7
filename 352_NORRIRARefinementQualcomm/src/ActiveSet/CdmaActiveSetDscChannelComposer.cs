/*
 * Registers a Qualcomm-specific form of the shared CDMA active set DSC channel composer under
 * producer identity 4082. It handles no messages of its own: it activates with the base class's
 * BaseComposerTask, and its default factory returns a new instance of this subclass.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.ActiveSet
{
    [global::NORRIRA.Refinement.Composer.ComposerProducerIdentity((global::NORRIRA.IdentityRepository.ProducerIdentity)4082)]
    public class CdmaActiveSetDscChannelComposer : global::NORRIRA.Refinement.Shared.CdmaActiveSetDscChannelComposer
    {
        protected override IComposerTask OnActivate()
        {
            return base.BaseComposerTask;
        }
        protected override IComposer OnCreateDefault()
        {
            return (IComposer)(new global::NORRIRA.Refinement.Qualcomm.ActiveSet.CdmaActiveSetDscChannelComposer());
        }
    }
}
