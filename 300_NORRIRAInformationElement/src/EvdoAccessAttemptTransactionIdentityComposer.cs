/*
 * Builds EV-DO access attempt transaction identity elements for a derived composer, passes each to
 * Send, and keeps the last one sent in a field. Create always builds and sends an element carrying
 * the given byte. CreateOutOfContext builds an element with no value and sends it only when a
 * previous element exists and reports InContext, so it does nothing before the first Create.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElementAttribute(InformationElementIdentity.EvdoAccessAttemptTransactionIdentity)]
    public abstract class EvdoAccessAttemptTransactionIdentityComposer : Composer
    {
        /// <summary>
        /// Last element sent; null until the first Create, because CreateOutOfContext never
        /// replaces a null field.
        /// </summary>
        private EvdoAccessAttemptTransactionIdentity latestEvdoAccessAttemptTransactionIdentity;

        protected EvdoAccessAttemptTransactionIdentityComposer()
        {
        }

        protected void Create(UtcTime utcTime, byte value)
        {
            // The field is assigned before Send, so LatestEvdoAccessAttemptTransactionIdentity
            // already returns this element while Send runs.
            latestEvdoAccessAttemptTransactionIdentity = new EvdoAccessAttemptTransactionIdentity(utcTime, ProviderInstanceIdentity, value);

            Send(latestEvdoAccessAttemptTransactionIdentity);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The && short-circuits, so InContext is read only on a non-null element; a null or
            // not-in-context latest leaves the field unchanged and sends nothing.
            if(latestEvdoAccessAttemptTransactionIdentity != null && latestEvdoAccessAttemptTransactionIdentity.InContext)
                latestEvdoAccessAttemptTransactionIdentity = new EvdoAccessAttemptTransactionIdentity(utcTime, ProviderInstanceIdentity);
            else
                return;
            
            Send(latestEvdoAccessAttemptTransactionIdentity);
        }

        protected EvdoAccessAttemptTransactionIdentity LatestEvdoAccessAttemptTransactionIdentity
        {
            get
            {
                return latestEvdoAccessAttemptTransactionIdentity;
            }
            private set
            {
                latestEvdoAccessAttemptTransactionIdentity = value;
            }
        }
    }
}
