/*
 * Builds EV-DO access maximum request sequence elements and sends them through Send, remembering
 * the last one. Create is private, so derived composers send values only through CreateIfChanged,
 * which sends only when the value differs from the remembered in-context element.
 * CreateOutOfContext sends a valueless element only while the remembered element exists and
 * reports InContext.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EvdoAccessMaximumRequestSequence)]
    public abstract class EvdoAccessMaximumRequestSequenceComposer : Composer
    {
        /// <summary>
        /// Last element sent; null until CreateIfChanged first calls Create.
        /// </summary>
        private EvdoAccessMaximumRequestSequence latestEvdoAccessMaximumRequestSequence;

        protected EvdoAccessMaximumRequestSequenceComposer()
        {
        }

        /// <summary>
        /// Sends unconditionally; reached only from CreateIfChanged.
        /// </summary>
        private void Create(UtcTime utcTime, byte value)
        {
            latestEvdoAccessMaximumRequestSequence = new EvdoAccessMaximumRequestSequence(utcTime, ProviderInstanceIdentity, value);

            Send(latestEvdoAccessMaximumRequestSequence);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Before any value has been sent there is nothing to mark out of context.
            if(latestEvdoAccessMaximumRequestSequence == null)
                return;

            // Returns here when the latest element is not InContext, so it is not replaced and
            // nothing is sent.
            if(!latestEvdoAccessMaximumRequestSequence.InContext)
                return;

            latestEvdoAccessMaximumRequestSequence = new EvdoAccessMaximumRequestSequence(utcTime, ProviderInstanceIdentity);

            Send(latestEvdoAccessMaximumRequestSequence);
        }

        protected EvdoAccessMaximumRequestSequence LatestEvdoAccessMaximumRequestSequence
        {
            get
            {
                return latestEvdoAccessMaximumRequestSequence;
            }
            private set
            {
                latestEvdoAccessMaximumRequestSequence = value;
            }
        }

        /// <summary>
        /// Example: latest in context with value 3; passing 3 sends nothing, passing 5 sends a new
        /// element with 5.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // Short-circuit order matters: Value is compared only when the latest is non-null and
            // InContext, and a latest that is not InContext forces a send even for an equal value.
            if(latestEvdoAccessMaximumRequestSequence == null || !latestEvdoAccessMaximumRequestSequence.InContext || latestEvdoAccessMaximumRequestSequence.Value.CompareTo(value) != 0)
                Create(utcTime, value);
        }
    }
}
