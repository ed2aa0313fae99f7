/*
 * Reports IP interruption times that follow a CS fallback. It tracks in-context CS fallback events
 * to decide whether the next IP interruption was caused by the fallback. If so, it re-emits that
 * interruption's value as a PS data interruption. Every in-context IP interruption, and every
 * equipment disconnect, clears the tracking state, so one fallback can attribute at most one
 * interruption.
 */
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentity(ProducerIdentity.LteGeneric)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)
                        , ComposerDependency( InformationElementIdentity.EpsCsFallbackAttemptRatChange)
                        , ComposerDependency( InformationElementIdentity.EpsCsFallbackAttemptRatChangeComplete)
                        , ComposerDependency( InformationElementIdentity.EpsCsFallbackAttemptFailure)
                        , ComposerDependency( InformationElementIdentity.IpInterruptionTime)]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704", Justification = "It's PsDataInterruptionTimeDueToCsfb")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709", Justification = "It's PsDataInterruptionTimeDueToCsfb")]
    public sealed class PsDataInterruptionTimeDueToCsfbComposer : NORRIRA.InformationElement.PsDataInterruptionTimeDueToCsfbComposer
    {
        public PsDataInterruptionTimeDueToCsfbComposer() 
        {
        }

        /// <summary>
        /// Each branch filters by information element identity and routes to its own handler.
        /// Out-of-context elements are ignored by every handler.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                                              ComposerTaskBuilder.Receive<EpsCsFallbackAttemptRatChange>(ie => ie.IsInformationElement(InformationElementIdentity.EpsCsFallbackAttemptRatChange), OnEpsCsFallbackAttemptRatChange),
                                              ComposerTaskBuilder.Receive<EpsCsFallbackAttemptRatChangeComplete>(ie => ie.IsInformationElement(InformationElementIdentity.EpsCsFallbackAttemptRatChangeComplete), OnEpsCsFallbackAttemptRatChangeComplete),
                                              ComposerTaskBuilder.Receive<EpsCsFallbackAttemptFailure>(ie => ie.IsInformationElement(InformationElementIdentity.EpsCsFallbackAttemptFailure), OnEpsCsFallbackAttemptFailure),
                                              ComposerTaskBuilder.Receive<IPInterruptionTime>(ie => ie.IsInformationElement(InformationElementIdentity.IpInterruptionTime), OnIPInterruptionTime));
        }

        protected override IComposer OnCreateDefault()
        {
            return new PsDataInterruptionTimeDueToCsfbComposer();
        }

        /// <summary>
        /// Marks a RAT change as started; only a later failure depends on this flag.
        /// </summary>
        private void OnEpsCsFallbackAttemptRatChange(EpsCsFallbackAttemptRatChange ie)
        {
            if (ie.InContext)
            {
                ratChangeInProgress = true;
            }
        }

        /// <summary>
        /// A completed RAT change marks the next interruption as caused by the fallback, even
        /// without a prior RatChange event.
        /// </summary>
        private void OnEpsCsFallbackAttemptRatChangeComplete(EpsCsFallbackAttemptRatChangeComplete ie)
        {
            if (ie.InContext)
            {
                nextIpInterruptionIsDueToCsfb = true;
            }
        }

        /// <summary>
        /// A failure counts only after a RAT change began. Example: RatChange, then Failure, then a
        /// 400 ms interruption emits 400 ms, whereas Failure alone emits nothing.
        /// </summary>
        private void OnEpsCsFallbackAttemptFailure(EpsCsFallbackAttemptFailure ie)
        {
            if (ie.InContext && ratChangeInProgress)
            {
                nextIpInterruptionIsDueToCsfb = true;
            }
        }

        private void OnIPInterruptionTime(IPInterruptionTime ie)
        {
            if (ie.InContext)
            {
                if (nextIpInterruptionIsDueToCsfb)
                {
                    // The value is cloned so the new element does not share the source element's
                    // duration object.
                    Create(ie.UtcTime, ie.Value.Clone());
                }
                // The reset runs even when nothing is emitted, so an interruption that was not
                // flagged also discards an in-progress RAT change.
                ResetState();
            }
        }

        /// <summary>
        /// A disconnect abandons any pending attribution so that it cannot carry over to a later
        /// connection.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            if (ie.InContext)
            {
                ResetState();
            }
        }

        private void ResetState()
        {
            ratChangeInProgress = false;
            nextIpInterruptionIsDueToCsfb = false;
        }

        private bool ratChangeInProgress;
        private bool nextIpInterruptionIsDueToCsfb;
    }
}
