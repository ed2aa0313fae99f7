namespace NORRIRA.Refinement.Norvelio
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Handles no Norvelio messages of its own. Activation hands over entirely to the base task.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Common)]
    public class InternalPdpTransactionIdentifierComposer : Shared.InternalPdpTransactionIdentifierComposer
    {
        protected override IComposerTask OnActivate()
        {
            return BaseComposerTask;
        }

        /// <summary>
        /// Returns this subclass so that default instances keep the Norvelio registration.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new InternalPdpTransactionIdentifierComposer();
        }
    }
}
