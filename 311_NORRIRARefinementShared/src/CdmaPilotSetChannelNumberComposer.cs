/*
 * Merges the latest CDMA active, candidate and neighbor set channel numbers into one
 * CdmaChannelNumber list for the base composer. Each receive handler stores the newest element of
 * its kind and sets the shared updated flag. OnFinalCompose2 acts only while that flag is set, so
 * stored elements persist across cycles and one new set is combined with earlier ones.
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

    [ComposerDependency(InformationElementIdentity.CdmaActiveSetChannelNumber)]
    [ComposerDependency(InformationElementIdentity.CdmaNeighborSetChannelNumber)]
    [ComposerDependency(MessageIdentity.CdmaPilotSets)]
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    [ComposerDependency(InformationElementIdentity.CdmaCandidateSetChannelNumber)]
    public sealed class CdmaPilotSetChannelNumberComposer
    : NORRIRA.InformationElement.CdmaPilotSetChannelNumberComposer
    {
        /// <summary>
        /// Cleared by OnFinalCompose2, so a final compose with no new element since the last one
        /// emits nothing.
        /// </summary>
        private bool updated;

        /// <summary>
        /// Null until the first element of that kind arrives; each later arrival replaces it.
        /// </summary>
        private CdmaActiveSetChannelNumber latestCdmaActiveSetChannelNumber;
        private CdmaCandidateSetChannelNumber latestCdmaCandidateSetChannelNumber;
        private CdmaNeighborSetChannelNumber latestCdmaNeighborSetChannelNumber;

        protected override IComposerTask OnActivate()
        {
            // Each Receive matches on identity as well as type before calling its handler.
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<CdmaActiveSetChannelNumber>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaActiveSetChannelNumber), 
                OnCdmaActiveSetChannelNumber) , 
                ComposerTaskBuilder.Receive<CdmaCandidateSetChannelNumber>(ie => ie.IsInformationElement(
                    InformationElementIdentity.CdmaCandidateSetChannelNumber), OnCdmaCandidateSetChannelNumber), 
                    ComposerTaskBuilder.Receive<CdmaNeighborSetChannelNumber>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaNeighborSetChannelNumber), 
                    OnCdmaNeighborSetChannelNumber));
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (updated)
            {
                // Cleared before building so the same inputs are not emitted twice.
                updated = false;

                List<CdmaChannelNumber> channelNumbers = new List<CdmaChannelNumber>();

                // Sets that are null or fail IsNotNullAndInContext are skipped, and order is
                // active, candidate, neighbor. For example, two active numbers, no candidate set
                // and three neighbor numbers give five entries, with the active ones first.
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestCdmaActiveSetChannelNumber))
                {
                    channelNumbers.AddRange(latestCdmaActiveSetChannelNumber.Value);
                }

                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestCdmaCandidateSetChannelNumber))
                {
                    channelNumbers.AddRange(latestCdmaCandidateSetChannelNumber.Value);
                }

                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestCdmaNeighborSetChannelNumber))
                {
                    channelNumbers.AddRange(latestCdmaNeighborSetChannelNumber.Value);
                }           

                // If every set was skipped or empty, an out-of-context result is emitted instead
                // of an empty list. A non-empty list goes to CreateIfChanged, where the Ec and
                // EcIo composers call Create.
                if (channelNumbers.Count > 0)
                {
                    CreateIfChanged(producerInput.UtcTime, channelNumbers);
                }
                else
                {
                    CreateOutOfContext(producerInput.UtcTime);
                }
            }
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaPilotSetChannelNumberComposer();
        }

        private void OnCdmaActiveSetChannelNumber(CdmaActiveSetChannelNumber ie)
        {
            latestCdmaActiveSetChannelNumber = ie;
            updated = true;
        }

        private void OnCdmaCandidateSetChannelNumber(CdmaCandidateSetChannelNumber ie)
        {
            latestCdmaCandidateSetChannelNumber = ie;
            updated = true;
        }

        private void OnCdmaNeighborSetChannelNumber(CdmaNeighborSetChannelNumber ie)
        {
            latestCdmaNeighborSetChannelNumber = ie;

            updated = true;
        }
    }
}
