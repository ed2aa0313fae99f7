/*
 * Supplies a minimal composer whose attributes give the composed element, producer and dependency
 * that the base constructor requires, and whose default variant is a new instance of itself.
 */
namespace NORRIRA.Refinement.Composer
{
    using DataModel;

    using Domain.Refinement;
    using IdentityRepository;

    [ComposesInformationElement(0)]
    [ComposerDependency((MessageIdentity)268435355)]
    [ComposerProducerIdentity(0)]
    internal class DefaultComposer : Composer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<Message>(message => false, message => { });
        }

        protected override IComposer OnCreateDefault()
        {
            // A new instance rather than null, so CreateDefault on this composer always returns a
            // composer.
            return new DefaultComposer();
        }
    }
}
