/*
 * Builds EvdoActiveSetWindowCenter elements, sends them, and remembers the last one sent so that
 * repeated identical values are dropped. Derived composers call CreateIfChanged to send a new
 * element when none exists yet, when the last one is out of context, or when the values differ.
 * They call CreateOutOfContext to send an element built without values, and it does so only if the
 * last element was in context. LatestEvdoActiveSetWindowCenter is the state these calls share.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.EvdoActiveSetWindowCenter)]
    public abstract class EvdoActiveSetWindowCenterComposer : Composer
    {
        private EvdoActiveSetWindowCenter latestEvdoActiveSetWindowCenter;
        private void Create(UtcTime utcTime, IEnumerable<double> value)
        {
            LatestEvdoActiveSetWindowCenter = new EvdoActiveSetWindowCenter(utcTime,
                ProviderInstanceIdentity, value); Send(LatestEvdoActiveSetWindowCenter);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if ((LatestEvdoActiveSetWindowCenter != null)
                && (LatestEvdoActiveSetWindowCenter.InContext))
            {
                LatestEvdoActiveSetWindowCenter =
                    new EvdoActiveSetWindowCenter(utcTime, ProviderInstanceIdentity);
                Send(LatestEvdoActiveSetWindowCenter);
            }
        }

        protected EvdoActiveSetWindowCenter LatestEvdoActiveSetWindowCenter
        {
            get { return latestEvdoActiveSetWindowCenter; }
            private set { latestEvdoActiveSetWindowCenter = value; }
        }

        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<double> value)
        {
            // The checks short-circuit, so Value is read only when an in-context element exists.
            // SequenceEqual compares the values in order, so [1, 2] against [2, 1] counts as a
            // change and sends a new element.
            if (((LatestEvdoActiveSetWindowCenter == null)
                    || (LatestEvdoActiveSetWindowCenter.InContext == false))
                || (LatestEvdoActiveSetWindowCenter.Value.SequenceEqual(value) == false))
            { Create(utcTime, value); }
        }
    }
}
