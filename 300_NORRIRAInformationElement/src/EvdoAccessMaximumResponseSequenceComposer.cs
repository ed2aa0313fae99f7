/*
 * Builds EV-DO access maximum response sequence elements and sends them through Send, remembering
 * the last one. Derived composers pass values through CreateIfChanged, which calls the private
 * Create only when the value differs from the remembered in-context element. CreateOutOfContext
 * sends a valueless element only while the remembered element exists and is InContext.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EvdoAccessMaximumResponseSequence)]
    public abstract class EvdoAccessMaximumResponseSequenceComposer : Composer
    {
        /// <summary>
        /// Null until the first send from CreateIfChanged.
        /// </summary>
        private EvdoAccessMaximumResponseSequence latestEvdoAccessMaximumResponseSequence;

        /// <summary>
        /// Sends unconditionally; only CreateIfChanged calls it.
        /// </summary>
        private void Create(UtcTime utcTime, byte value)
        {
            latestEvdoAccessMaximumResponseSequence = new EvdoAccessMaximumResponseSequence(utcTime, ProviderInstanceIdentity, value);

            Send(latestEvdoAccessMaximumResponseSequence);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The property getter returns the field, so this checks the same element that is
            // replaced below; null or not-in-context means no send.
            if(LatestEvdoAccessMaximumResponseSequence == null || !LatestEvdoAccessMaximumResponseSequence.InContext)
                return;
            
            latestEvdoAccessMaximumResponseSequence = new EvdoAccessMaximumResponseSequence(utcTime, ProviderInstanceIdentity);

            Send(latestEvdoAccessMaximumResponseSequence);
        }

        protected EvdoAccessMaximumResponseSequence LatestEvdoAccessMaximumResponseSequence
        {
            get
            {
                return latestEvdoAccessMaximumResponseSequence;
            }
            private set
            {
                latestEvdoAccessMaximumResponseSequence = value;
            }
        }

        /// <summary>
        /// Example: latest in context holding 7; passing 7 sends nothing, passing 2 sends an
        /// element holding 2.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // Value is read only after the null and InContext checks pass; a latest that is not
            // InContext forces a send even for an equal value.
            if(LatestEvdoAccessMaximumResponseSequence == null || !LatestEvdoAccessMaximumResponseSequence.InContext || LatestEvdoAccessMaximumResponseSequence.Value.CompareTo(value) != 0)
                Create(utcTime, value);
        }
    }
}
