/*
 * Produces the downlink speech quality algorithm value. Each VoipPesqMessage reports the
 * OPinionModelPolqa algorithm type through CreateIfChanged. A VoipEnd, a VoipError or a stop of
 * the VoipVoiceQuality service marks the value out of context at that event's time. Messages none
 * of these handlers match go to the base composer task, which is listed last in the choice.
 */
namespace NORRIRA.Refinement.Data.SpeechQuality
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;

    using VoipAlgorithmType = NORRIRA.Business.AqmAlgorithmType;

    using global::NORRIRA.Business;
    using global::NORRIRA.Decoder.Messages.Data;
    using global::NORRIRA.Domain.Refinement;
    using global::NORRIRA.Refinement.Composer;

    [ComposerDependency(MessageIdentity.VoipPesqMessage)]
    [ComposerDependency(InformationElementIdentity.VoipError)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(InformationElementIdentity.VoipEnd)]
    public class AqmAlgorithmDownlinkComposer : NORRIRA.Refinement.Shared.AqmAlgorithmDownlinkComposer
    {
        /// <summary>
        /// VoipEnd and VoipError share the same out-of-context action, each using its own element's
        /// time.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive(msg => msg.IsMessage(MessageIdentity.VoipPesqMessage), new ComposerHandler<VoipPesqMessage>(this.OnVoipPesqMessage)),
                ComposerTaskBuilder.Receive(iid => iid.IsServiceInformation(), new ComposerHandler<Domain.ServiceModel.ServiceInformation>(this.OnServiceInformation)),
                ComposerTaskBuilder.Receive(ie => ie.IsInformationElement(InformationElementIdentity.VoipEnd), new ComposerHandler<VoipEnd>(ie => this.CreateOutOfContext(ie.UtcTime))),
                ComposerTaskBuilder.Receive(ie => ie.IsInformationElement(InformationElementIdentity.VoipError), new ComposerHandler<VoipError>(ie => this.CreateOutOfContext(ie.UtcTime))),
                this.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new AqmAlgorithmDownlinkComposer();
        }

        /// <summary>
        /// The message content is not read; only its arrival time is used, and the algorithm type
        /// is fixed.
        /// </summary>
        private void OnVoipPesqMessage(VoipPesqMessage msg)
        {
            this.CreateIfChanged(msg.UtcTime, VoipAlgorithmType.OPinionModelPolqa);
        }

        private void OnServiceInformation(Domain.ServiceModel.ServiceInformation si)
        {
            var action = si.Action;
            // Start and any other non-stop action are ignored.
            if (action != Domain.ServiceModel.ServiceAction.Stop)
            {
                return;
            }

            this.OnServiceStop(si);
        }

        private void OnServiceStop(Domain.ServiceModel.ServiceInformation si)
        {
            // A stop of any other service leaves the value unchanged.
            if (si.Identity == ServiceIdentity.VoipVoiceQuality)
            {
                this.CreateOutOfContext(si.UtcTime);
            }
        }
    }
}
