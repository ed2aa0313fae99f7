/*
 * Combines the latest active, candidate and neighbor set pilot PN elements into one list of pilot
 * PNs. OnActivate sets up a choice of three receive steps. Each handler only stores its element
 * and raises the updated flag. OnFinalCompose2 then does the combining, and only when that flag is
 * set. It concatenates the lists of whichever stored elements are non-null and in context, and
 * marks the output out of context when nothing contributes.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Implementation of CdmaPilotSetPnComposer.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Internal)]
    [ComposerDependency(InformationElementIdentity.CdmaActiveSetPilotPn)]
    [ComposerDependency(MessageIdentity.OverheadMessage)]
    [ComposerDependency(InformationElementIdentity.CdmaCandidateSetPilotPn)]
    [ComposerDependency(InformationElementIdentity.CdmaNeighborSetPilotPn)]
    public sealed class CdmaPilotSetPnComposer : NORRIRA.InformationElement.CdmaPilotSetPnComposer
    {
        #region Members

        /// <summary>
        /// Set by any of the three handlers and cleared in OnFinalCompose2, so a compose pass with
        /// no new input since the previous one leaves the output untouched.
        /// </summary>
        private bool updated;

        /// <summary>
        /// Last element received for each set, kept across passes so that a new element for one set
        /// is combined with the previously stored elements of the other two.
        /// </summary>
        private CdmaActiveSetPilotPn latestCdmaActiveSetPilotPn;
        private CdmaCandidateSetPilotPn latestCdmaCandidateSetPilotPn;
        private CdmaNeighborSetPilotPn latestCdmaNeighborSetPilotPn;

        #endregion

        #region InformationElement.CdmaPilotSetPnComposer implementation

        /// <summary>
        /// Called when the composer is about to be activated.
        /// </summary>
        /// <returns>Returns the refinement chain (composer task) to be used.</returns>
        protected override IComposerTask OnActivate()
        {
            // Whichever of the three element identities arrives is routed to its own handler. Only
            // one is received per step, and the handlers do no combining themselves.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive(
                    (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.CdmaActiveSetPilotPn),
                    new ComposerHandler<NORRIRA.InformationElement.CdmaActiveSetPilotPn>(OnCdmaActiveSetPilotPn)),
                ComposerTaskBuilder.Receive(
                    (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.CdmaCandidateSetPilotPn),
                    new ComposerHandler<NORRIRA.InformationElement.CdmaCandidateSetPilotPn>(OnCdmaCandidateSetPilotPn)),
                ComposerTaskBuilder.Receive(
                    (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.CdmaNeighborSetPilotPn),
                    new ComposerHandler<NORRIRA.InformationElement.CdmaNeighborSetPilotPn>(OnCdmaNeighborSetPilotPn)));
        }

        /// <summary>
        /// Called when all tasks has been executed, and the composer is about to compose an information element.
        /// </summary>
        /// <param name="producerInput">The "trigger" invokation that resulted in the refinement of the chain refinement.</param>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (updated)
            {
                // Cleared before the list is built, so another compose only happens after another
                // handler call.
                updated = false;

                // Built fresh on each pass in the order active, then candidate, then neighbor,
                // with no removal of PNs that appear in more than one set; e.g. active [A],
                // candidate out of context, neighbor [B, C] gives [A, B, C].
                List<CdmaPilotPn> cdmaPilotSetPn = new List<CdmaPilotPn>();
                // A null or out-of-context element is skipped rather than stopping the pass, so
                // the other sets still contribute.
                if (Domain.Refinement.InformationElement.IsNotNullAndInContext(latestCdmaActiveSetPilotPn))
                    cdmaPilotSetPn.AddRange(latestCdmaActiveSetPilotPn.Value);

                if (Domain.Refinement.InformationElement.IsNotNullAndInContext(latestCdmaCandidateSetPilotPn))
                    cdmaPilotSetPn.AddRange(latestCdmaCandidateSetPilotPn.Value);

                if (Domain.Refinement.InformationElement.IsNotNullAndInContext(latestCdmaNeighborSetPilotPn))
                    cdmaPilotSetPn.AddRange(latestCdmaNeighborSetPilotPn.Value);

                // Count is zero when every stored element is null, out of context or holds an
                // empty Value. In that case the output is marked out of context at the trigger's
                // time instead of carrying an empty list.
                if (cdmaPilotSetPn.Count == 0)
                    base.CreateOutOfContext(producerInput.UtcTime);
                else
                    base.CreateIfChanged(producerInput.UtcTime, cdmaPilotSetPn);
            }
        }

        /// <summary>
        /// Returns a new instance of the composer.
        /// </summary>
        /// <returns>Returns a default- or non default new instance of the composer.</returns>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // The new instance starts with no stored elements and updated false, so it composes
            // nothing until a handler runs.
            return new CdmaPilotSetPnComposer();
        }

        #endregion

        #region Information/Message Handlers

        /// <summary>
        /// Stores the element even when it is null or out of context; that check is deferred to
        /// OnFinalCompose2.
        /// </summary>
        private void OnCdmaActiveSetPilotPn(NORRIRA.InformationElement.CdmaActiveSetPilotPn ie)
        {
            latestCdmaActiveSetPilotPn = ie;
            updated = true;
        }

        private void OnCdmaCandidateSetPilotPn(NORRIRA.InformationElement.CdmaCandidateSetPilotPn ie)
        {
            latestCdmaCandidateSetPilotPn = ie;
            updated = true;
        }

        private void OnCdmaNeighborSetPilotPn(NORRIRA.InformationElement.CdmaNeighborSetPilotPn ie)
        {
            latestCdmaNeighborSetPilotPn = ie;
            updated = true;
        }

        #endregion
    }
}
