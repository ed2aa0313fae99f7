/*
 * Builds a TD-SCDMA serving P-CCPCH SIR value from the latest timeslot ISCP, serving P-CCPCH RSCP
 * and the serving primary and current UARFCN. Each Receive handler only stores its element and
 * raises a shared dirty flag. The actual work happens in OnFinalCompose2. There, once all four
 * elements have arrived and at least one changed, it emits either a computed SIR or an
 * out-of-context value. It then always hands over to the shared base composer.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using SharedComposer = NORRIRA.Refinement.Shared.TdscdmaServingPccPchSirComposer;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Datang
{
    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    [ComposerDependency(InformationElementIdentity.TdscdmaServingPccpchRscp)]
    [ComposerDependency(InformationElementIdentity.TdscdmaTimeslotIscp)]
    [ComposerDependency(InformationElementIdentity.TdscdmaServingPrimaryUarfcn)]
    [ComposerDependency(InformationElementIdentity.TdscdmaServingCurrentUarfcn)]
    [ComposerDependency(MessageIdentity.TdscdmaComposerTrigger)]
    public class TdscdmaServingPccPchSirComposer : SharedComposer
    {
        /// <summary>
        /// Raised by every receive handler and cleared at the start of a compose that produces
        /// output. Several updates between two composes therefore yield only one result.
        /// </summary>
        private bool isUpdated;
        /// <summary>
        /// These hold the most recent element of each kind and stay null until the first one
        /// arrives. They are never cleared, so a fresh value of one element is combined with the
        /// older stored values of the other three.
        /// </summary>
        private TdscdmaTimeslotIscp latestTdscdmaTimeslotIscp;
        private TdscdmaServingPccpchRscp latestTdscdmaServingPccpchRscp;
        private TdscdmaServingPrimaryUarfcn latestTdscdmaServingPrimaryUarfcn;
        private TdscdmaServingCurrentUarfcn latestTdscdmaServingCurrentUarfcn;

        protected override IComposerTask OnActivate()
        {
            // Each Receive filters incoming inputs by identity and hands matches to a handler that
            // only caches them. BaseComposerTask is included in the same Choice so that the shared
            // composer's own inputs still reach it.
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<TdscdmaTimeslotIscp>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.TdscdmaTimeslotIscp),
                    OnTdscdmaTimeslotIscp
                ),
                ComposerTaskBuilder.Receive<TdscdmaServingPccpchRscp>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.TdscdmaServingPccpchRscp),
                    OnTdscdmaServingPccpchRscp
                ),
                ComposerTaskBuilder.Receive<TdscdmaServingPrimaryUarfcn>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.TdscdmaServingPrimaryUarfcn),
                    OnTdscdmaServingPrimaryUarfcn
                ),
                ComposerTaskBuilder.Receive<TdscdmaServingCurrentUarfcn>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.TdscdmaServingCurrentUarfcn),
                    OnTdscdmaServingCurrentUarfcn
                ),
                BaseComposerTask
            );
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // Nothing is emitted until all four elements have been seen at least once. After that,
            // output happens only when some element changed since the last output.
            if (NothingIsNull() && isUpdated) {
                isUpdated = false; // Prevent re-creation without new input data
                // If the current carrier differs from the primary one, or either UARFCN is out of
                // context, the result is out of context without looking at RSCP or ISCP.
                if (!CurrentUarfcnEqualsPrimaryUarfcn()) {
                    CreateOutOfContext(producerInput.UtcTime);
                } else if (latestTdscdmaServingPccpchRscp.IsValid() && latestTdscdmaTimeslotIscp.IsValid(0, Unit.Dbm)) {
                    // Only the ISCP of timeslot 0 is used, in dBm, and validity for it was checked
                    // just before.
                    var rscp = latestTdscdmaServingPccpchRscp.Value.ToDouble(Unit.Dbm).Value;
                    var iscp = latestTdscdmaTimeslotIscp.ToDouble(0, Unit.Dbm).Value;
                    var calc = rscp - iscp;
                    // Worked example: an RSCP of -80 dBm and an ISCP of -95 dBm give a difference
                    // of 15, and adding 12 yields an SIR of 27.
                    const int sirOffset = 12;
                    var sir = calc + sirOffset;
                    Create(producerInput.UtcTime, sir);
                } else {
                    CreateOutOfContext(producerInput.UtcTime);
                }
            }

            // This runs on every call, including when nothing new was composed above.
            base.OnFinalCompose2(producerInput);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaServingPccPchSirComposer();
        }

        private void OnTdscdmaTimeslotIscp(TdscdmaTimeslotIscp ie)
        {
            latestTdscdmaTimeslotIscp = ie;
            isUpdated = true;
        }

        private void OnTdscdmaServingPccpchRscp(TdscdmaServingPccpchRscp ie)
        {
            latestTdscdmaServingPccpchRscp = ie;
            isUpdated = true;
        }

        private void OnTdscdmaServingPrimaryUarfcn(TdscdmaServingPrimaryUarfcn ie)
        {
            latestTdscdmaServingPrimaryUarfcn = ie;
            isUpdated = true;
        }

        private void OnTdscdmaServingCurrentUarfcn(TdscdmaServingCurrentUarfcn ie)
        {
            latestTdscdmaServingCurrentUarfcn = ie;
            isUpdated = true;
        }

        /// <summary>
        /// Returns false until each of the four cached elements has arrived at least once.
        /// </summary>
        private bool NothingIsNull()
        {
            return
                latestTdscdmaTimeslotIscp != null &&
                latestTdscdmaServingPccpchRscp != null &&
                latestTdscdmaServingPrimaryUarfcn != null &&
                latestTdscdmaServingCurrentUarfcn != null;
        }

        /// <summary>
        /// Both UARFCNs must be in context before their values are compared. An out-of-context
        /// value on either side counts as a mismatch.
        /// </summary>
        private bool CurrentUarfcnEqualsPrimaryUarfcn()
        {
            return
                latestTdscdmaServingPrimaryUarfcn.InContext &&
                latestTdscdmaServingCurrentUarfcn.InContext &&
                latestTdscdmaServingPrimaryUarfcn.Value.Equals(latestTdscdmaServingCurrentUarfcn.Value);
        }
    }
}
