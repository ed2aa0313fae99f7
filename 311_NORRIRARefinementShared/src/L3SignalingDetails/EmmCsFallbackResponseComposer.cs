/*
 * Reports the CS fallback response carried by Extended Service Request messages. The single
 * receive rule routes each matching message to OnExtendedServiceRequest. That method decodes the
 * message and branches on whether the optional CSFB response is present.
 */
namespace NORRIRA.Refinement.Shared.L3SignalingDetails
{
    using Domain.Refinement;
    using Composer;
    using Decoder.Messages.L3Eps;
    using IdentityRepository;

    [ComposerDependency(MessageIdentity.ExtendedServiceRequest)]
    [ComposerProducerIdentity(ProducerIdentity.Argus)]
    public sealed class EmmCsFallbackResponseComposer : NORRIRA.InformationElement.EmmCsFallbackResponseComposer
    {
        #region Protected/Internal Methods/Operators

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<ExtendedServiceRequest>(
                (msg) => msg.IsMessage(MessageIdentity.ExtendedServiceRequest),
                OnExtendedServiceRequest);
        }

        /// <summary>
        /// Create an new instance of EMM CS fallback response composer.
        /// </summary>
        /// <returns>New instance of EMM CS fallback response composer.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new EmmCsFallbackResponseComposer();
        }

        #endregion

        #region Private Methods

        private void OnExtendedServiceRequest(ExtendedServiceRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                // There are three outcomes: a decode failure produces nothing, a present CSFB
                // response is sent to Create as a byte, and a decoded request without one is
                // marked out of context at the message's UTC time.
                if (msg.OptionalCsfbResponse != null)
                {
                    Create(msg.UtcTime, (byte)msg.OptionalCsfbResponse.CsfbResponseValue);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        #endregion
    }
}
