/*
 * Turns Melvovo EPS bearer info messages into per-bearer downlink guaranteed bitrates, alongside
 * the base class's shared task. Activation offers a choice between receiving that message and the
 * shared task. Each accepted message stores one bearer's rate in the base dictionary, then creates
 * output from the whole dictionary, stamped with the message's UTC time.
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
    public class EpsBearerGuaranteedBitrateDownlinkComposer :
        Shared.EpsBearerGuaranteedBitrateDownlinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
            ComposerTaskBuilder.Receive<MelvovoEpsBearerInfo>(msg => msg.IsMessage(AsnMessageIdentities.MelvovoEpsBearerInfoMessage),
            this.OnMelvovoEpsBearerInfoMessage),
            base.SharedComposerTask
        });
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsBearerGuaranteedBitrateDownlinkComposer();
        }

        private void OnMelvovoEpsBearerInfoMessage(MelvovoEpsBearerInfo msg)
        {
            // The message must decode, carry bearer info and flag QoS as present before
            // OptionalEpsEpsQos is read; otherwise it is dropped with no output.
            if (msg.TryDecodeMessage() &&
    msg.EpsBearerInfo != null &&
    msg.EpsBearerInfo.QosPresent)
            {
                // ceck if there is something in QoS info
                if (msg.EpsBearerInfo.OptionalEpsEpsQos.EpsGuaranteedBitrateDownlinkKbps > 0)
                {
                    var bitrate = new Throughput(
                        (double)msg.EpsBearerInfo.OptionalEpsEpsQos.EpsGuaranteedBitrateDownlinkKbps,
                        Unit.kBit_Div_s);

                    // Storing first means the create step that follows already sees this bearer's
                    // new rate.
                    this.AddToDictionary(msg.EpsBearerInfo.EpsBearerId, bitrate);
                    this.CreateFromDictionary(msg.UtcTime);

                }
            }
        }
    }
}
