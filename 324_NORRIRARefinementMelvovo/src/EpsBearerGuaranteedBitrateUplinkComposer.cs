/*
 * Turns Melvovo EPS bearer info messages into per-bearer uplink guaranteed bitrates. Activation
 * chooses between receiving that message and the base class's BaseComposerTask. Each accepted
 * message stores one bearer's rate in the base dictionary, then creates output from the whole
 * dictionary at the message's UTC time.
 */
namespace NORRIRA.Refinement.Melvovo
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Melvovo;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerProducerIdentity(ProducerIdentity.Melvovo),
    ComposerDependency(AsnMessageIdentities.MelvovoEpsBearerInfoMessage)]
    public class EpsBearerGuaranteedBitrateUplinkComposer :
        Shared.EpsBearerGuaranteedBitrateUplinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
            ComposerTaskBuilder.Receive<MelvovoEpsBearerInfo>(msg => msg.IsMessage(AsnMessageIdentities.MelvovoEpsBearerInfoMessage),
            this.OnMelvovoEpsBearerInfoMessage),
            base.BaseComposerTask
        });
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsBearerGuaranteedBitrateUplinkComposer();
        }

        private void OnMelvovoEpsBearerInfoMessage(MelvovoEpsBearerInfo msg)
        {
            // All three conditions must hold before OptionalEpsEpsQos is read; any failure drops
            // the message without output.
            if (msg.TryDecodeMessage() &&
                msg.EpsBearerInfo != null &&
                msg.EpsBearerInfo.QosPresent)
            {
                // Zero rates are ignored, so they never overwrite a stored rate; a rate of 512
                // becomes a Throughput of 512 kbit/s.
                if (msg.EpsBearerInfo.OptionalEpsEpsQos.EpsGuaranteedBitrateUplinkKbps > 0)
                {
                    var bitrate = new Throughput((double)msg.EpsBearerInfo.OptionalEpsEpsQos.EpsGuaranteedBitrateUplinkKbps,
                        Unit.kBit_Div_s);
                    var bearerId = msg.EpsBearerInfo.EpsBearerId;
                    // The rate is keyed by bearer ID before the create call, so the output
                    // reflects this update.
                    this.AddToDictionary(bearerId, bitrate);
                    this.CreateFromDictionary(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Parameterless constructor; OnCreateDefault also uses it to make fresh instances.
        /// </summary>
        public EpsBearerGuaranteedBitrateUplinkComposer()
        {
        }
    }
}
