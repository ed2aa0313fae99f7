/*
 * Computes a running percentage of ended streaming sessions that reported a session failure.
 * Failure elements mark a session identity. Each Destroy service event adds one to the total, adds
 * one to the errors if that session or a lone identity 0 was marked, and emits the ratio.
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
    [ComposerDependency(InformationElementIdentity.StreamingVideoSessionFailure)]
    [ComposerDependency(ServiceIdentity.Streaming)]
    public sealed class StreamingVideoSessionFailureRatioComposer : NORRIRA.InformationElement.StreamingVideoSessionFailureRatioComposer
    {
        /// <summary>
        /// Failures not yet matched to a Destroy event; entries leave the set once they are counted
        /// as errors.
        /// </summary>
        readonly HashSet<int> sessionIdentitiesWithFailure;
        readonly HashSet<int> activeSessionIdentities;

        /// <summary>
        /// These counters are never reset, so the emitted ratio is cumulative over all destroyed
        /// sessions.
        /// </summary>
        int totalSessions;
        int errorSessions;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<StreamingVideoSessionFailure>(ie => ie.IsInformationElement(InformationElementIdentity.StreamingVideoSessionFailure), OnStreamingVideoSessionFailure),
                ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation));
        }

        protected override IComposer OnCreateDefault()
        {
            return new StreamingVideoSessionFailureRatioComposer();
        }

        void OnServiceInformation(ServiceInformation si)
        {
            // Create and Destroy are tested separately, but an event carries one action, so at
            // most one branch runs.
            if (si.Action == ServiceAction.Create)
            {
                activeSessionIdentities.Add(si.SessionIdentity);
            }

            if (si.Action == ServiceAction.Destroy)
            {
                // A failure recorded against the destroyed session's own identity counts as an
                // error.
                if (sessionIdentitiesWithFailure.Contains(si.SessionIdentity))
                {
                    errorSessions++;
                    sessionIdentitiesWithFailure.Remove(si.SessionIdentity);
                }
                else if (sessionIdentitiesWithFailure.Count == 1)
                {
                    // Without a match, a single pending failure stored under identity 0 is
                    // attributed to this session. If two or more failures are pending, identity 0
                    // is left alone.
                    if (sessionIdentitiesWithFailure.Contains(0))
                    {
                        errorSessions++;
                        sessionIdentitiesWithFailure.Remove(0);
                    }
                }
                // Example: two failed sessions out of five destroyed gives 2 / 5 = 0.4; the cast
                // to double keeps the fraction.
                totalSessions++;
                Create(si.UtcTime, new PercentageValue((double)errorSessions / totalSessions));
                activeSessionIdentities.Remove(si.SessionIdentity);
            }
        }

        void OnStreamingVideoSessionFailure(StreamingVideoSessionFailure ie)
        {
            // Adding the same identity twice has no extra effect, so repeated failures in one
            // session still count once.
            sessionIdentitiesWithFailure.Add(ie.SessionIdentity);
        }

        public StreamingVideoSessionFailureRatioComposer() 
        {
            sessionIdentitiesWithFailure = new HashSet<int>();
            activeSessionIdentities = new HashSet<int>();
        }
    }
}
