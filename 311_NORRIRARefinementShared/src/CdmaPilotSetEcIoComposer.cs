/*
 * Builds one EcIo list from the latest CDMA active, candidate and neighbor set EcIo elements. The
 * handlers only store each arrival and mark the composer as updated. OnFinalCompose2 then, once
 * per update, concatenates whatever stored sets pass the context check and emits them. Older sets
 * stay stored and are reused until replaced.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.CdmaActiveSetEcIo)]
    [ComposerDependency(MessageIdentity.CdmaPilotSets)]
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    [ComposerDependency(InformationElementIdentity.CdmaNeighborSetEcIo)]
    [ComposerDependency(InformationElementIdentity.CdmaCandidateSetEcIo)]
    public sealed class CdmaPilotSetEcIoComposer
    : NORRIRA.InformationElement.CdmaPilotSetEcIoComposer
    {
        /// <summary>
        /// Shared by all three handlers. Clearing it in OnFinalCompose2 means a repeated final
        /// compose without new input produces nothing.
        /// </summary>
        private bool updated;

        /// <summary>
        /// Null until the matching element first arrives; a later element replaces the earlier one
        /// rather than adding to it.
        /// </summary>
        private CdmaActiveSetEcIo latestCdmaActiveSetEcIo;
        private CdmaCandidateSetEcIo latestCdmaCandidateSetEcIo;
        private CdmaNeighborSetEcIo latestCdmaNeighborSetEcIo;

        protected override IComposerTask OnActivate()
        {
            // Choice combines three receives, each filtering on the element's identity before its
            // handler stores it.
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<CdmaActiveSetEcIo>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaActiveSetEcIo), 
                OnCdmaActiveSetEcIo) , ComposerTaskBuilder.Receive<CdmaCandidateSetEcIo>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaCandidateSetEcIo), 
                OnCdmaCandidateSetEcIo), ComposerTaskBuilder.Receive<CdmaNeighborSetEcIo>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaNeighborSetEcIo), 
                OnCdmaNeighborSetEcIo));
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (updated)
            {
                // Reset first, so the output for these stored sets is produced once.
                updated = false;

                List<EcIo> ecIoList = new List<EcIo>();

                // Skipped when null or rejected by IsNotNullAndInContext. For example, an active
                // set of two values plus a neighbor set of four, with the candidate set out of
                // context, gives six values, active first.
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestCdmaActiveSetEcIo))
                {
                    ecIoList.AddRange(latestCdmaActiveSetEcIo.Value);
                }

                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestCdmaCandidateSetEcIo))
                {
                    ecIoList.AddRange(latestCdmaCandidateSetEcIo.Value);
                }

                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestCdmaNeighborSetEcIo))
                {
                    ecIoList.AddRange(latestCdmaNeighborSetEcIo.Value);
                }

                // With nothing collected, an out-of-context result replaces an empty list.
                // Otherwise Create receives the list directly.
                if (ecIoList.Count > 0)
                {
                    Create(producerInput.UtcTime, ecIoList);
                }
                else
                {
                    CreateOutOfContext(producerInput.UtcTime);
                }
            }
        }

        protected override IComposer OnCreateDefault()
        {
            // The fresh instance starts with empty fields and no pending update.
            return new CdmaPilotSetEcIoComposer();
        }

        private void OnCdmaActiveSetEcIo(CdmaActiveSetEcIo ie)
        {
            latestCdmaActiveSetEcIo = ie;
            updated = true;
        }

        private void OnCdmaCandidateSetEcIo(CdmaCandidateSetEcIo ie)
        {
            latestCdmaCandidateSetEcIo = ie;
            updated = true;
        }

        private void OnCdmaNeighborSetEcIo(CdmaNeighborSetEcIo ie)
        {
            latestCdmaNeighborSetEcIo = ie;
            updated = true;
        }
    }
}
