/*
 * Reports the best predicted active set pilot from Qualcomm 1x EV-DO air link summary messages, on
 * top of the shared composer. The handler decodes the message and uses only its first contents
 * entry. It maps that entry's one-based best predicted index onto the active set pilot list and
 * passes the selected pilot, cast to Int16, to CreateIfChanged.
 */
using System;
using System.Linq;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

using IdentityRepository = NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Qualcomm)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm1xEvdoAirLinkSummary)]
    public class EvdoBestPilotPnComposer : Shared.EvdoBestPilotPnComposer
    {
        #region Constructors (1) 

        public EvdoBestPilotPnComposer()
        {
        }

        #endregion Constructors 

        #region Methods (3) 

        // Protected Methods (2) 

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoAirLinkSummary>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm1xEvdoAirLinkSummary), OnQualcomm1xEvdoAirLinkSummary));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoBestPilotPnComposer();
        }

        // Private Methods (1) 

        private void OnQualcomm1xEvdoAirLinkSummary(Qualcomm1xEvdoAirLinkSummary msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Any further contents entries are ignored, and an empty collection leaves nothing
                // to report.
                var contents = msg.Contents.FirstOrDefault();

                if (contents != null)
                {
                    // The reported index is one-based: 3 selects ActiveSetPilots[2]. A value of 0
                    // becomes -1 and fails the range check below, as does any value beyond the
                    // list length.
                    int bestPredictedAspIndex = contents.BestPredictedAspIndex - 1;

                    if (bestPredictedAspIndex >= 0 && bestPredictedAspIndex < contents.ActiveSetPilots.Count)
                    {
                        CreateIfChanged(msg.UtcTime, (Int16)contents.ActiveSetPilots[bestPredictedAspIndex]);
                    }
                }
            }
        }

        #endregion Methods 
    }
}
