/*
 * Turns Melvovo entity-throughput messages into downlink MAC throughput samples in kbit/s, but
 * only while the base class's latest radio technology is valid and LTE. The figures may come in a
 * version 1 or a version 2 block. Version 1 is read when present, otherwise version 2, and a
 * message with neither block produces nothing. A positive downlink value is created as a
 * Throughput, while zero is reported through CreateOutOfContext instead.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Melvovo
{
    [ComposerProducerIdentity(ProducerIdentity.Melvovo)]
    [ComposerDependency(MessageIdentity.MelvovoEntityThroughput)]
    public class EpsMacThroughputDownlinkComposer : Shared.EpsMacThroughputDownlinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<MelvovoEntityThroughput>(msg => msg.IsMessage(MessageIdentity.MelvovoEntityThroughput), OnMelvovoEntityThroughputMessage),
                base.BaseComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsMacThroughputDownlinkComposer();
        }

        private void OnMelvovoEntityThroughputMessage(MelvovoEntityThroughput msg)
        {
            // The message must decode and LatestRadioTechnology must be non-null and valid. This
            // check short-circuits, so LatestRadioTechnology.Value is never read when it is null
            // or invalid.
            if (msg.TryDecodeMessage() && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(base.LatestRadioTechnology))
            {
                if (base.LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.LTE)
                {
                    if (msg.OptionalThroughputVersion1 != null)
                    {
                        // Example: a DlThroughput of 1500 becomes Throughput(1500, KBitPerSecond).
                        // Because the value is a uint, the else branch is taken for exactly zero.
                        uint throughput = msg.OptionalThroughputVersion1.MacThroughput.DlThroughput;
                        {
                            if (throughput > 0)
                            {
                                Throughput dlThroughput = new Throughput(throughput, Unit.KBitPerSecond);
                                base.Create(msg.UtcTime, dlThroughput);
                            }
                            else
                            {
                                base.CreateOutOfContext(msg.UtcTime);
                            }
                        }
                    }
                    else if (msg.OptionalThroughputVersion2 != null)
                    {
                        // Reached only when the version 1 block is null. The version 2 downlink
                        // figure gets the same zero and positive handling.
                        uint throughput = msg.OptionalThroughputVersion2.MacThroughput.DlThroughput;
                        {
                            if (throughput > 0)
                            {
                                Throughput dlThroughput = new Throughput(throughput, Unit.KBitPerSecond);
                                base.Create(msg.UtcTime, dlThroughput);
                            }
                            else
                            {
                                base.CreateOutOfContext(msg.UtcTime);
                            }
                        }

                    }
                }
            }
        }
    }
}
