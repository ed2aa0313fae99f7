/*
 * Combines the latest band class lists of the active, candidate and neighbor sets into one list.
 * Each handler only stores its input and raises the updated flag. OnFinalCompose2 builds the
 * combined list only when that flag is set, and stamps the result with the time of the producer
 * input it is given. A set that is null or out of context adds nothing to the list. If nothing is
 * left, an out-of-context value is created instead of the list.
 */
using System.Collections.Generic;
using NORRIRA.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using IComposer = NORRIRA.Domain.Refinement.IComposer;
using IdentityLibrary=NORRIRA.IdentityRepository;
namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(IdentityLibrary.InformationElementIdentity.CdmaActiveSetBandClass)]
    [ComposerDependency(IdentityLibrary.InformationElementIdentity.CdmaCandidateSetBandClass)]
    [ComposerDependency(IdentityLibrary.InformationElementIdentity.CdmaNeighborSetBandClass)]
    [ComposerDependency(IdentityLibrary.MessageIdentity.CdmaChannelAssignment)]
    [ComposerProducerIdentity(IdentityLibrary.ProducerIdentity.Derived)]
    public sealed class CdmaPilotSetBandClassComposer : NORRIRA.InformationElement.CdmaPilotSetBandClassComposer
    {
        /// <summary>
        /// Set by every handler and cleared in OnFinalCompose2. Several inputs arriving before one
        /// final compose therefore lead to a single rebuild.
        /// </summary>
        bool updated;
        /// <summary>
        /// The last input seen for each set is kept across calls, so a change in one set is merged
        /// with the stored values of the other two. Each field is null until its first input
        /// arrives, and the context check in OnFinalCompose2 skips it until then.
        /// </summary>
        CdmaActiveSetBandClass latestCdmaActiveSetBandClass;
        CdmaCandidateSetBandClass latestCdmaCandidateSetBandClass;
        CdmaNeighborSetBandClass latestCdmaNeighborSetBandClass;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
                ComposerTaskBuilder.Receive(
                    (IIdentifiable ie) => ie.IsInformationElement(IdentityLibrary.InformationElementIdentity.CdmaActiveSetBandClass),
                    new ComposerHandler<CdmaActiveSetBandClass>(OnCdmaActiveSetBandClass)),
                ComposerTaskBuilder.Receive(
                    (IIdentifiable ie) => ie.IsInformationElement(IdentityLibrary.InformationElementIdentity.CdmaCandidateSetBandClass),
                    new ComposerHandler<CdmaCandidateSetBandClass>(OnCdmaCandidateSetBandClass)),
                ComposerTaskBuilder.Receive(
                    (IIdentifiable ie) => ie.IsInformationElement(IdentityLibrary.InformationElementIdentity.CdmaNeighborSetBandClass),
                    new ComposerHandler<CdmaNeighborSetBandClass>(OnCdmaNeighborSetBandClass))
            }
            );
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (updated)
            {
                // The flag is cleared before the list is built. Each rebuild then consumes exactly
                // the updates received so far.
                updated = false;
                // Elements are byte?, so null band classes carried in an input pass into the
                // combined list unchanged.
                var list = new List<byte?>();
                // The order is active, then candidate, then neighbor, and duplicates are kept. For
                // example, active [1], candidate out of context and neighbor [1, 5] give [1, 1,
                // 5].
                if (latestCdmaActiveSetBandClass.IsNotNullAndInContext())
                {
                    list.AddRange(latestCdmaActiveSetBandClass.Value);
                }
                if (latestCdmaCandidateSetBandClass.IsNotNullAndInContext())
                {
                    list.AddRange(latestCdmaCandidateSetBandClass.Value);
                }
                if (latestCdmaNeighborSetBandClass.IsNotNullAndInContext())
                {
                    list.AddRange(latestCdmaNeighborSetBandClass.Value);
                }
                // The list is empty when all three sets are missing or out of context, or when
                // their lists are empty. In that case the output goes out of context instead of
                // being an empty list.
                if(list.Count != 0)
                {
                    CreateIfChanged(producerInput.UtcTime, list);
                }
                else
                {
                    CreateOutOfContext(producerInput.UtcTime);
                }
            }
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaPilotSetBandClassComposer();
        }

        private void OnCdmaActiveSetBandClass(CdmaActiveSetBandClass ie)
        {
            latestCdmaActiveSetBandClass = ie;
            updated = true;
        }

        private void OnCdmaCandidateSetBandClass(CdmaCandidateSetBandClass ie)
        {
            latestCdmaCandidateSetBandClass = ie;
            updated = true;
        }

        private void OnCdmaNeighborSetBandClass(CdmaNeighborSetBandClass ie)
        {
            latestCdmaNeighborSetBandClass = ie;
            updated = true;
        }
    }
}
