/*
 * Derives the LTE serving channel's frequency band for LG devices from L1 cell information
 * messages, received alongside the base task. Cell entries in the changed, deleted or current set
 * that carry optional data have their downlink EARFCN mapped to a band through Lte.TryGetBand. The
 * first entry that maps ends the search. A paired band is passed to CreateFrequencyBandIfChanged,
 * and when no entry maps at all, the band is created out of context at the message time.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.LG.ServingChannel {
    [ComposerDependency(MessageIdentity.LGLteL1CellInformation)]
    [ComposerProducerIdentity(ProducerIdentity.LGNetwork)]
    public class FrequencyBandComposer : Shared.ServingChannel.FrequencyBandComposer {
        protected override IComposerTask OnActivate() {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<LGLteL1CellInformation>(
                msg => msg.IsMessage(MessageIdentity.LGLteL1CellInformation), OnLgLteL1CellInformationMessage),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault() {
            return new FrequencyBandComposer();
        }

        private void OnLgLteL1CellInformationMessage(LGLteL1CellInformation msg) {
            if (msg.TryDecodeMessage()) {
                Band band;
                // Records whether any entry's EARFCN mapped to a band. It stays false for an empty
                // cell list, which leads to the out-of-context call below.
                var found = false;
                foreach (var cellInformationItem in msg.CellInfo) {
                    if (cellInformationItem.CellSetType == L1CellSetType.ChangedCell ||
                            cellInformationItem.CellSetType == L1CellSetType.DeletedCell ||
                            cellInformationItem.CellSetType == L1CellSetType.CurrentCell) {
                        // Entries without optional data carry no EARFCN and are skipped.
                        if (cellInformationItem.OptionalData != null) {
                            var tagData = cellInformationItem.OptionalData;
                            Earfcn earfcn = new Earfcn(tagData.DownlinkEarfcn);
                            if (Lte.TryGetBand(earfcn, out band)) {
                                found = true;
                                // A band that maps but is not a PairedBand is not reported, yet it
                                // still counts as found and stops the loop.
                                var pairedBand = band as PairedBand;
                                if (pairedBand != null) {
                                    CreateFrequencyBandIfChanged(msg.UtcTime, pairedBand);
                                }

                                break;
                            }
                        }
                    }
                }

                if (!found) {
                    CreateFrequencyBandOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
