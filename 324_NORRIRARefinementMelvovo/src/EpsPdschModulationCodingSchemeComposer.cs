/*
 * Finds, for each of two codewords, the downlink MCS index with the highest count in a decoded MCS
 * configuration message. The pair goes to CreateIfChanged. If no entry has a positive count,
 * CreateOutOfContext is called instead. Messages other than this configuration fall through to the
 * base composer task.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Melvovo
{
    [ComposerDependency(MessageIdentity.MelvovoDownlinkMcsConfig)]
    [ComposerProducerIdentity(ProducerIdentity.Melvovo)]
    public class EpsPdschModulationCodingSchemeComposer : NORRIRA.Refinement.Shared.EpsPdschModulationCodingSchemeComposer
    {
        public EpsPdschModulationCodingSchemeComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Melvovo.MelvovoDownlinkMcsConfig>(msg => msg.IsMessage(MessageIdentity.MelvovoDownlinkMcsConfig), OnMelvovoDownlinkMcsConfigMessage),
                BaseComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdschModulationCodingSchemeComposer {
            };
        }

        private void OnMelvovoDownlinkMcsConfigMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoDownlinkMcsConfig msg)
        {
            if (msg.TryDecodeMessage())
            {
                // -1 marks a codeword for which no entry had a positive count.
                int maxModulationCodeCodeword0 = -1;
                int maxModulationCodeCodeword1 = -1;

                // The index advances for null entries too, so an entry's position in the list is
                // the MCS value reported.
                int index = 0;
                uint maxCountCodeword0 = 0;
                uint maxCountCodeword1 = 0;

                foreach (NORRIRA.Equipment.Frames.Melvovo.Items.DownlinkMcsConfig entry in msg.DownlinkMcsConfig)
                {
                    if (entry != null)
                    {
                        // Strict greater-than keeps the earliest index on ties; e.g. counts 0, 7,
                        // 7 give index 1.
                        if (entry.Code0Count > maxCountCodeword0)
                        {
                            maxCountCodeword0 = entry.Code0Count;
                            maxModulationCodeCodeword0 = index;
                        }

                        if (entry.Code1Count > maxCountCodeword1)
                        {
                            maxCountCodeword1 = entry.Code1Count;
                            maxModulationCodeCodeword1 = index;
                        }
                    }

                    index++;
                }

                // One codeword with a nonzero count is enough; the other keeps -1, which a byte
                // cast in an unchecked context turns into 255.
                if (maxCountCodeword0 > 0 || maxCountCodeword1 > 0)
                {
                    this.CreateIfChanged(msg.UtcTime, (byte)maxModulationCodeCodeword0, (byte)maxModulationCodeCodeword1);
                    return;
                }

                // Reached when the list is empty or every entry is null or has zero counts for
                // both codewords.
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
