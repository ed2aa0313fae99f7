/*
 * Turns HTTP GET service notifications and HTTP GET completion messages into download-time
 * results, in the same way as the document-size composer. A started HttpGet service passes a zero
 * Duration to the inherited Create. A stopped service calls CreateOutOfContext. A decoded
 * completion passes its download time on only when that time is valid and above 0 s; otherwise it
 * calls CreateOutOfContext.
 */
namespace NORRIRA.Refinement.Data.Data
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Business;

    [ComposerDependency(MessageIdentity.HttpGetCompletion)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(ServiceIdentity.HttpGet)]
    public class HttpBrowserDownloadTimeComposer : NORRIRA.Refinement.Shared.HttpBrowserDownloadTimeComposer
    {
        protected override IComposerTask OnActivate()
        {
            // BaseComposerTask is a third option in the choice, so the base class's bound
            // behaviour stays active next to the two receivers.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HttpGetCompletionMessage>(msg => msg.IsMessage(MessageIdentity.HttpGetCompletion), OnHttpGetCompletionMessage),
                ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation), BaseComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HttpBrowserDownloadTimeComposer();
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
                // The service starts at a zero duration, which is later replaced by the time from
                // the completion message.
                Create(si.UtcTime, new Duration(new TimeSpan(0, 0, 0)));
            }
        }

        private void OnServiceStop(ServiceInformation si)
        {
            if (si.Identity == ServiceIdentity.HttpGet)
            {
                CreateOutOfContext(si.UtcTime);
            }
        }

        private void OnHttpGetCompletionMessage(HttpGetCompletionMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A completion with an invalid time, or with 0 s or less, leaves the result out of
                // context. A completion that fails to decode is ignored.
                if (msg.DownloadTime.IsValid && (msg.DownloadTime.ToDouble(Unit.s) > 0))
                {
                    Create(msg.UtcTime, msg.DownloadTime);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
