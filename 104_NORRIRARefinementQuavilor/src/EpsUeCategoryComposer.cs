/*
 * Binds the shared EPS UE category composer to the QuavilorGalaxyS8 producer and adds no
 * Quavilor-specific message handling. OnActivate returns the base class's SharedComposerTask
 * unchanged, and OnCreateDefault returns a new instance of this subclass.
 */
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.InformationElement.ServingChannel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Quavilor
{
    [ComposerProducerIdentity(ProducerIdentity.QuavilorGalaxyS8)]
    public class EpsUeCategoryComposer : NORRIRA.Refinement.Shared.EpsUeCategoryComposer
    {
        protected override IComposerTask OnActivate()
        {
            return SharedComposerTask;
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsUeCategoryComposer();
        }
    }
}
