/*
 * Derives the serving routing area code from Datang GMM information messages on top of the shared
 * composer's behaviour. Activation offers the inherited base task alongside a receiver for the
 * Datang message. Each message that decodes and carries the optional GMM information block yields
 * a routing area code value.
 */
namespace NORRIRA.Refinement.Datang
{
    using Domain.Refinement;

    using IdentityRepository;

    using Business;
    using Composer;
    using DataModel;
    using Decoder.Messages.Datang;
    using Shared;

    [ComposerDependency(MessageIdentity.DatangGmmInformation)]
    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    public class ServingRoutingAreaCodeComposer : Shared.ServingRoutingAreaCodeComposer
    {
        public ServingRoutingAreaCodeComposer() { }

        protected override IComposerTask OnActivate()
        {
            // Choice lets either the inherited base task or the Datang GMM receiver handle an
            // incoming item, so shared sources keep working.
            return ComposerTaskBuilder.Choice(BaseComposerTask,
                ComposerTaskBuilder.Receive<DatangGmmInformation>(msg => msg.IsMessage(MessageIdentity.DatangGmmInformation),
                    OnDatangGmmInformation));
        }

        protected override IComposer OnCreateDefault()
        {
            return new ServingRoutingAreaCodeComposer();
        }

        private void OnDatangGmmInformation(DatangGmmInformation msg)
        {
            // A failed decode or an absent optional block ends handling silently, leaving the last
            // reported routing area code in place.
            if (!msg.TryDecodeMessage() || msg.parameters.OptionalGmmInformation == null) return;
            var ieGmmInformation = msg.parameters.OptionalGmmInformation;
            // The message's UTC time stamps the value, and the change test means repeated
            // identical codes do not produce new output.
            CreateIfChanged(msg.UtcTime, new RoutingAreaCode(ieGmmInformation.RoutingAreaCode));
        }
    }
}
