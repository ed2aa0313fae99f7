/*
 * Turns HTTP GET service notifications and HTTP GET completion messages into document-size
 * results. OnActivate binds the completion message, the service information and the base class
 * task together. A started HttpGet service passes a 0 kB size to the inherited Create. A stopped
 * HttpGet service calls CreateOutOfContext. A completion with a usable size passes that size on;
 * any other decoded completion calls CreateOutOfContext.
 */
namespace NORRIRA.Refinement.Data.Data
{
    using System;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Business;

    [ComposerDependency(MessageIdentity.HttpGetCompletion)]
    [ComposerDependency(ServiceIdentity.HttpGet)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    public class HttpBrowserDocumentSizeComposer : NORRIRA.Refinement.Shared.HttpBrowserDocumentSizeComposer
    {
        protected override IComposerTask OnActivate()
        {
            // BaseComposerTask is included in the choice so that the base class's own bound
            // behaviour is kept alongside these two receivers.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HttpGetCompletionMessage>(msg => msg.IsMessage(MessageIdentity.HttpGetCompletion), OnHttpGetCompletionMessageMessage),
                ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation), base.BaseComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HttpBrowserDocumentSizeComposer();
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            switch (si.Action)
            {
                case ServiceAction.Start:
                    OnServiceStart(si);
                    break;
                case ServiceAction.Stop:
                    OnServiceStop(si);
                    break;
            }
        }

        private void OnServiceStart(ServiceInformation si)
        {
            if (si.Identity == ServiceIdentity.HttpGet)
            {
                // A 0 kB value is recorded at service start, before any completion for the service
                // has arrived.
                Create(si.UtcTime, new FileSize(0, Unit.kB));
            }
        }

        private void OnServiceStop(ServiceInformation si)
        {
            if (si.Identity == ServiceIdentity.HttpGet)
            {
                CreateOutOfContext(si.UtcTime);
            }
        }

        private void OnHttpGetCompletionMessageMessage(HttpGetCompletionMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The size must be valid and greater than 0 kB, so a decoded size of 0 kB goes to
                // CreateOutOfContext and not to Create. A message that fails to decode produces
                // nothing at all.
                if (msg.DocumentSize.IsValid && (msg.DocumentSize.ToDouble(Unit.kB) > 0))
                {
                    Create(msg.UtcTime, msg.DocumentSize);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
