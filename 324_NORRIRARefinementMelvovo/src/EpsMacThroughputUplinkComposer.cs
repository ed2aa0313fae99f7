/*
 * Turns Melvovo entity-throughput messages into uplink MAC throughput samples in kbit/s, acting
 * only when the message decodes and the base class's latest radio technology is valid and LTE. The
 * uplink figure is taken from the version 1 block when present, otherwise from version 2, and a
 * message carrying neither block produces nothing. A positive value is created as a Throughput
 * stamped with the message time, while zero goes to CreateOutOfContext.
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
    public class EpsMacThroughputUplinkComposer : Shared.EpsMacThroughputUplinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<MelvovoEntityThroughput>(msg => msg.IsMessage(MessageIdentity.MelvovoEntityThroughput), OnMelvovoEntityThroughputMessage),
                base.BaseComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsMacThroughputUplinkComposer();
        }

        private void OnMelvovoEntityThroughputMessage(MelvovoEntityThroughput msg)
        {
            // The null and validity check short-circuits before LatestRadioTechnology.Value is
            // read, so any message arriving without a usable technology is skipped.
            if (msg.TryDecodeMessage() && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(base.LatestRadioTechnology))
            {
                if (base.LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.LTE)
                {
                    if (msg.OptionalThroughputVersion1 != null)
                    {
                        // Example: an UlThroughput of 800 gives Throughput(800, KBitPerSecond). As
                        // an unsigned value, the only non-positive case is 0, and that case goes
                        // to CreateOutOfContext.
                        uint ulThroughput1 = msg.OptionalThroughputVersion1.MacThroughput.UlThroughput;
                        {
                            if (ulThroughput1 > 0)
                            {
                                Throughput throughput = new Throughput(msg.OptionalThroughputVersion1.MacThroughput.UlThroughput, Unit.KBitPerSecond);
                                base.Create(msg.UtcTime, throughput);
                            }
                            else
                            {
                                base.CreateOutOfContext(msg.UtcTime);
                            }
                        }
                    }
                    else if (msg.OptionalThroughputVersion2 != null)
                    {
                        // Reached only when the version 1 block is null. The version 2 uplink
                        // figure follows the same rule: positive values are created and zero is
                        // out of context.
                        uint ulThroughput2 = msg.OptionalThroughputVersion2.MacThroughput.UlThroughput;
                        {
                            if (ulThroughput2 > 0)
                            {
                                Throughput throughput = new Throughput(msg.OptionalThroughputVersion2.MacThroughput.UlThroughput, Unit.KBitPerSecond);
                                base.Create(msg.UtcTime, throughput);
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
