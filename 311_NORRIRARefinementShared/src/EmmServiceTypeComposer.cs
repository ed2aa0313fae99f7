/*
 * Derives the EMM service type from Extended Service Request messages. OnActivate registers one
 * receive rule filtered on the message identity. OnExtendedServiceRequest decodes each matching
 * message and passes its service type value, with the message's UTC time, to the inherited Create.
 */
namespace NORRIRA.Refinement.Shared
{
    using Domain.Refinement;
    using Composer;
    using Decoder.Messages.L3Eps;
    using DataModel;
    using IdentityRepository;
    using InformationElement;
    using Refinement.InformationElement;

    [ComposerDependency(MessageIdentity.ExtendedServiceRequest)]
    [ComposerProducerIdentity(ProducerIdentity.Argus)]
    public sealed class EmmServiceTypeComposer : NORRIRA.InformationElement.EmmServiceTypeComposer
    {
        #region Protected/Internal Methods/Operators

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<ExtendedServiceRequest>(
                (msg) => msg.IsMessage(MessageIdentity.ExtendedServiceRequest),
                OnExtendedServiceRequest);
        }

        /// <summary>
        /// Create an new instance of EMM service type composer.
        /// </summary>
        /// <returns>New instance of EMM service type composer.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new EmmServiceTypeComposer();
        }

        #endregion

        #region Private Methods

        private void OnExtendedServiceRequest(ExtendedServiceRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The service type value is narrowed to a byte for Create, and a message that
                // fails to decode yields nothing.
                Create(msg.UtcTime, (byte)msg.ServiceType.ServiceTypeValue);
            }
        }

        #endregion
    }
}
