/*
 * Computes a running percentage of ended streaming sessions that had a play-start failure. Failure
 * elements only record their session identity in a set. Each Destroy service event counts one more
 * ended session, decides whether that session failed, and emits errors divided by total.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared.Data
{
    [ComposerProducerIdentity(ProducerIdentity.TestNetworkRefinementProducer)]
    [ComposerDependency(InformationElementIdentity.StreamingVideoPlayStartFailure)]
    [ComposerDependency(ServiceIdentity.Streaming)]
    public sealed class StreamingVideoPlayStartFailureRatioComposer : NORRIRA.InformationElement.StreamingVideoPlayStartFailureRatioComposer
    {
        /// <summary>
        /// Holds identities between their Create and Destroy events. It is filled and emptied here
        /// but never consulted for the ratio.
        /// </summary>
        readonly HashSet<int> activeSessionIdentities;
        /// <summary>
        /// Identities that reported a failure and whose session has not yet been destroyed; an
        /// entry is removed once it is counted.
        /// </summary>
        readonly HashSet<int> sessionIdentitiesWithFailure;

        /// <summary>
        /// Both counters grow for the composer's lifetime, so each emitted ratio covers every
        /// session destroyed so far, not just the latest one.
        /// </summary>
        int totalSessions;
        int errorSessions;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<StreamingVideoPlayStartFailure>(ie => ie.IsInformationElement(InformationElementIdentity.StreamingVideoPlayStartFailure), OnStreamingVideoPlayStartFailure),
                ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation));
        }

        protected override IComposer OnCreateDefault()
        {
            return new StreamingVideoPlayStartFailureRatioComposer();
        }

        void OnServiceInformation(ServiceInformation si)
        {
            // Create only registers the session; no value is emitted until the matching Destroy.
            if (si.Action == ServiceAction.Create)
            {
                activeSessionIdentities.Add(si.SessionIdentity);
            }
            else if (si.Action == ServiceAction.Destroy)
            {
                // The failed-session test first looks for the destroyed session's own identity.
                // The next branch accepts a lone failure recorded under identity 0 and charges it
                // to whichever session ends next.
                if (sessionIdentitiesWithFailure.Contains(si.SessionIdentity))
                {
                    errorSessions++;
                    sessionIdentitiesWithFailure.Remove(si.SessionIdentity);
                }
                else if(sessionIdentitiesWithFailure.Count == 1 && sessionIdentitiesWithFailure.Contains(0))
                {
                    errorSessions++;
                    sessionIdentitiesWithFailure.Remove(0);
                }
                // Example: after four Destroy events, one of them matching a failure, this yields
                // 1 / 4 = 0.25. The double cast avoids integer division, and totalSessions is at
                // least 1 here.
                totalSessions++;
                Create(si.UtcTime, new PercentageValue((double)errorSessions / totalSessions));
                activeSessionIdentities.Remove(si.SessionIdentity);
            }
        }

        void OnStreamingVideoPlayStartFailure(StreamingVideoPlayStartFailure ie)
        {
            // Duplicate failures for the same session collapse in the set, so a session counts as
            // at most one error.
            sessionIdentitiesWithFailure.Add(ie.SessionIdentity);
        }

        public StreamingVideoPlayStartFailureRatioComposer() 
        {
            activeSessionIdentities = new HashSet<int>();
            sessionIdentitiesWithFailure = new HashSet<int>();
        }
    }
}
