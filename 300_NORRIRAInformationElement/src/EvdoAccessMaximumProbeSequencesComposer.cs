/*
 * Builds EV-DO access maximum probe sequences elements for a derived composer and sends them
 * through Send, remembering the last one. Create sends on every call, even for a repeated value.
 * CreateOutOfContext sends a valueless element only while the remembered element exists and
 * reports InContext.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EvdoAccessMaximumProbeSequences)]
    public abstract class EvdoAccessMaximumProbeSequencesComposer : Composer
    {
        /// <summary>
        /// Null until the first Create; read through LatestEvdoAccessMaximumProbeSequences.
        /// </summary>
        private EvdoAccessMaximumProbeSequences latestEvdoAccessMaximumProbeSequences;

        protected EvdoAccessMaximumProbeSequencesComposer()
        {
        }

        protected void Create(UtcTime utcTime, byte value)
        {
            // Stored before Send, so the property already returns the new element during Send.
            latestEvdoAccessMaximumProbeSequences = new EvdoAccessMaximumProbeSequences(utcTime, ProviderInstanceIdentity, value);

            Send(latestEvdoAccessMaximumProbeSequences);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Null or not-in-context latest means nothing is built or sent, and the field keeps
            // its old element.
            if(latestEvdoAccessMaximumProbeSequences != null && latestEvdoAccessMaximumProbeSequences.InContext)
                latestEvdoAccessMaximumProbeSequences = new EvdoAccessMaximumProbeSequences(utcTime, ProviderInstanceIdentity);
            else
                return;

            Send(latestEvdoAccessMaximumProbeSequences);
        }

        protected EvdoAccessMaximumProbeSequences LatestEvdoAccessMaximumProbeSequences
        {
            get
            {
                return latestEvdoAccessMaximumProbeSequences;
            }
            private set
            {
                latestEvdoAccessMaximumProbeSequences = value;
            }
        }
    }
}
