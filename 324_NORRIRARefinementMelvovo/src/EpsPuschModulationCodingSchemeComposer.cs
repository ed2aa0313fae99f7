/*
 * Picks the uplink MCS index with the highest count in each decoded uplink MCS configuration
 * message and passes it to CreateIfChanged. If no entry has a positive count, CreateOutOfContext
 * is called instead. Other messages fall through to the base composer task.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Melvovo
{
    [ComposerDependency(MessageIdentity.MelvovoUplinkMcsConfig)]
    [ComposerProducerIdentity(ProducerIdentity.Melvovo)]
    public class EpsPuschModulationCodingSchemeComposer : NORRIRA.Refinement.Shared.EpsPuschModulationCodingSchemeComposer
    {
        public EpsPuschModulationCodingSchemeComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Melvovo.MelvovoUplinkMcsConfig>(msg => msg.IsMessage(MessageIdentity.MelvovoUplinkMcsConfig), OnMelvovoUplinkMcsConfigMessage),
                BaseComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPuschModulationCodingSchemeComposer {
            };
        }

        private void OnMelvovoUplinkMcsConfigMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoUplinkMcsConfig msg)
        {
            if (msg.TryDecodeMessage())
            {
                int maxModulationCode = -1;

                int index = 0;
                uint maxCount = 0;

                // The index advances for null entries as well, so list position equals the MCS
                // value.
                foreach (NORRIRA.Equipment.Frames.Melvovo.Items.UplinkMcsConfig entry in msg.UplinkMcsConfig)
                {
                    // Strict comparison keeps the earliest index on ties; e.g. counts 3, 9, 9 give
                    // 1.
                    if (entry != null && entry.Count > maxCount)
                    {
                        maxCount = entry.Count;
                        maxModulationCode = index;
                    }

                    index++;
                }

                // A positive maxCount means maxModulationCode was set, so the -1 placeholder never
                // reaches the byte cast.
                if (maxCount > 0)
                {
                    this.CreateIfChanged(msg.UtcTime, (byte)maxModulationCode);
                    return;
                }

                this.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
