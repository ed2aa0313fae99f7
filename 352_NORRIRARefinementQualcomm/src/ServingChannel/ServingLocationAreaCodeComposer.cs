/*
 * Qualcomm variant of the serving location area code composer, registered under the Qualcomm
 * producer identity; it adds no message handling of its own.
 */
namespace NORRIRA.Refinement.Qualcomm.ServingChannel
{
    using DataModel;
    using Decoder.Messages.Qualcomm;
    using Domain.Refinement;
    using IdentityRepository;
    using InformationElement;
    using Refinement.Composer;

    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class ServingLocationAreaCodeComposer : Shared.ServingChannel.ServingLocationAreaCodeComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Returns the inherited task unchanged. The class has no ComposerDependency
            // attributes, unlike the other composers here.
            return this.BaseComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new ServingLocationAreaCodeComposer();
        }
    }
}
