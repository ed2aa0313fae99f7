/*
 * Computes the GSM downlink DTX rate as the percentage of measured blocks that were not sent, from
 * either AMR or TCH downlink block vectors. Both vector types go through one shared routine via
 * their common block-vector interface, after an in-context check. A value is produced only when
 * exactly 24 blocks are counted; otherwise the output is marked out of context. The composer keeps
 * no state between vectors.
 */
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// <para>Composer that calculates DTX rate in %.</para>
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.GsmDtxRateDownlink)]
    [ComposerDependency(InformationElementIdentity.GsmTchBlockDownlinkVector)]
    [ComposerDependency(InformationElementIdentity.GsmAmrBlockDownlinkVector)]
    public sealed class GsmDtxRateDownlinkComposer : NORRIRA.InformationElement.GsmDtxRateDownlinkComposer
    {
        public GsmDtxRateDownlinkComposer()
        {
            // Do nothing.
        }

        /// <summary>
        /// The task reacts only to the two vector kinds; unlike the uplink and frame erasure
        /// composers, it has no handlers for Setup, Release, Mode or disconnect.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<GsmAmrBlockDownlinkVector>(
                    (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.GsmAmrBlockDownlinkVector),
                    OnGsmAmrBlockDownlinkVector),
                ComposerTaskBuilder.Receive<GsmTchBlockDownlinkVector>(
                    (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.GsmTchBlockDownlinkVector),
                    OnGsmTchBlockDownlinkVector));
        }

        /// <summary>
        /// Returns a fresh instance, which is enough because the composer holds no fields.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new GsmDtxRateDownlinkComposer();
        }

        private void OnGsmAmrBlockDownlinkVector(GsmAmrBlockDownlinkVector ie)
        {
            // An out-of-context vector is recorded as out of context and never reaches the
            // counting routine.
            if (ie.InContext == false)
            {
                CreateOutOfContext(ie.UtcTime);
                return;
            }
            OnIGsmBlockDownlinkVector(ie.Value, ie.UtcTime);
        }

        private void OnGsmTchBlockDownlinkVector(GsmTchBlockDownlinkVector ie)
        {
            if (ie.InContext == false)
            {
                CreateOutOfContext(ie.UtcTime);
                return;
            }
            OnIGsmBlockDownlinkVector(ie.Value, ie.UtcTime);
        }

        private void OnIGsmBlockDownlinkVector(IGsmBlockDownlinkVector blockVector, UtcTime utcTime)
        {
            int totalBlocks = 0;
            int offBlocks = 0;
            for (int i = 0; i < blockVector.Count; ++i)
            {
                IGsmBlockDownlinkItem item = blockVector.Get(i);
                // Unmeasured items are skipped, and so is the item at index 22 even when it is
                // measured.
                if (item.MeasuredBlock == false || i == 22)
                {
                    continue; // A measurement of 24 'measured' blocks shall ALWAYS be used to calculate "DTX INACTIVE" percentage.
                }
                totalBlocks++;
                if (item.SentRadioBlock == false)
                {
                    offBlocks++;
                }
            }
            // For example, 24 counted blocks with 5 not sent give 500 / 24 = 20.83; the product is
            // formed as an int and the casts keep the division fractional.
            if (totalBlocks == 24)
            {
                Create(utcTime, (double) (offBlocks * 100) / (double) totalBlocks);
            }
            else
            {
                // Any count other than 24, fewer or more, gives an out-of-context entry instead of
                // a rate.
                CreateOutOfContext(utcTime);
            }
        }
    }
}
