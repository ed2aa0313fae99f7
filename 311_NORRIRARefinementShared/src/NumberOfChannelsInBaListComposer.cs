/*
 * Counts how many entries of a GSM neighbor ARFCN list hold a valid channel number and publishes
 * that count with the input's UTC time through CreateIfChanged. The single receiver passes only
 * elements identified as GsmNeighborArfcn to the handler. An out-of-context input yields an
 * out-of-context result instead of a count.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composes <see cref="NumberOfChannelsInBaList"/>.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.System)]
    [ComposerDependency(InformationElementIdentity.GsmNeighborArfcn)]
    public sealed class NumberOfChannelsInBaListComposer : NORRIRA.InformationElement.NumberOfChannelsInBaListComposer
    {
        /// <inheritdoc />
        public NumberOfChannelsInBaListComposer()
        {
        }

        /// <inheritdoc />
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<GsmNeighborArfcn>(
                    ie => ie.IsInformationElement(InformationElementIdentity.GsmNeighborArfcn),
                    OnGsmNeighborArfcn));
        }

        /// <inheritdoc />
        protected override IComposer OnCreateDefault()
        {
            return new NumberOfChannelsInBaListComposer();
        }

        /// <summary>
        /// Receiving method for <see cref="GsmNeighborArfcn"/>.
        /// </summary>
        private void OnGsmNeighborArfcn(GsmNeighborArfcn ie)
        {
            if (ie.InContext)
            {
                // The count is a byte, so in an unchecked context an increment past 255 wraps to
                // 0. For example, four entries of which one is invalid give 3.
                byte nc = 0;
                for (int i = 0; i < ie.Value.Count; ++i)
                {
                    // Validity is checked per index in the ChannelNumber unit, so invalid slots
                    // are skipped but still count toward ie.Value.Count.
                    if (ie.IsValid(i, Unit.ChannelNumber))
                        ++nc;
                }

                CreateIfChanged(ie.UtcTime, nc);
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
