/*
 * Turns each decoded Service Reject message into an EMM cause value stamped with the message's UTC
 * time. OnActivate registers a single receive rule that filters on the message identity.
 * OnServiceReject decodes the message and hands the cause to the inherited Create.
 */
namespace NORRIRA.Refinement.Shared
{
    using Domain.Refinement;
    using Composer;
    using Decoder.Messages.L3Eps;
    using IdentityRepository;

    [ComposerDependency(MessageIdentity.ServiceReject)]
    [ComposerProducerIdentity(ProducerIdentity.Argus)]
    public sealed class EmmCauseComposer : NORRIRA.InformationElement.EmmCauseComposer
    {
        #region Protected/Internal Methods/Operators

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<ServiceReject>(
                (msg) => msg.IsMessage(MessageIdentity.ServiceReject),
                OnServiceReject));
        }

        /// <summary>
        /// Create an new instance of EMM cause composer.
        /// </summary>
        /// <returns>New instance of EMM cause composer.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new EmmCauseComposer();
        }

        #endregion

        #region Private Methods

        private void OnServiceReject(ServiceReject msg)
        {
            // A message that fails to decode produces no value at all, rather than an
            // out-of-context one.
            if (msg.TryDecodeMessage())
            {
                Create(msg.UtcTime, msg.EmmCause.CauseValue);
            }
        }

        #endregion
    }
}
