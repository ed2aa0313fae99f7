/*
 * Base for composers of EvdoDrcState elements that suppresses repeated values. CreateIfChanged
 * sends a new element unless the latest one is in context and its value compares equal.
 * CreateOutOfContext sends an element with no value after an in-context one. Reset clears the
 * latest element, so the next CreateIfChanged always sends.
 */
using System;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EvdoDrcState)]
    public abstract class EvdoDrcStateComposer : Composer
    {
        /// <summary>
        /// Virtual so that derived composers can clear their own state as well.
        /// </summary>
        protected virtual void Reset()
        {
            this.LatestEvdoDrcState = null;
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if ((this.LatestEvdoDrcState != null) && (this.LatestEvdoDrcState.InContext))
            {
                LatestEvdoDrcState = new EvdoDrcState(utcTime, ProviderInstanceIdentity);
                Send(LatestEvdoDrcState);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, EvdoDrcStateValue value)
        {
            // Example: if the latest element is in context with value A, a new A makes CompareTo
            // return 0 and nothing is sent, while a value B is sent. A null latest element or one
            // out of context always sends.
            if ((LatestEvdoDrcState != null) &&
                (LatestEvdoDrcState.InContext) &&
                (LatestEvdoDrcState.Value.CompareTo(value) == 0))
            {
                return;
            }

            LatestEvdoDrcState = new EvdoDrcState(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEvdoDrcState);
        }

        /// <summary>
        /// Shared by all three methods; it is null after Reset.
        /// </summary>
        protected EvdoDrcState LatestEvdoDrcState
        {
            get;
            private set;
        }
    }
}
