using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Quavilor
{
    /// <summary>
    /// Handles production of <see cref="InternalPdpTransactionIdentifier"/>.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.NORRIRA_Quavilor)]
    public class InternalPdpTransactionIdentifierComposer : NORRIRA.Refinement.Shared.InternalPdpTransactionIdentifierComposer
    {
        #region Protected methods
        /// <summary>
        /// Builds a <see cref="DataModel.OnCondition"/>
        /// which then in turn has the task of registering Receive conditions,
        /// with respondes to the messages and information elements
        /// the inheriting class has registered as dependencies.
        /// </summary>
        /// <returns>
        /// A <see cref="IComposerTask"/> which has the task
        /// of executing the tasks created and attached to the <see cref="OnCondition"/>
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            // No Quavilor message is registered, so this composer relies entirely on the base task.
            return BaseComposerTask;
        }

        /// <summary>
        /// Returns an instance of this Quavilor subclass, not of the shared base type.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new InternalPdpTransactionIdentifierComposer();
        }
        #endregion
    }
}
