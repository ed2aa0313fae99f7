/*
 * Holds the latest byte-list element this composer sent and emits a new one only on a real
 * transition. CreateIfChanged sends when there is no in-context latest element or the new bytes
 * differ in order or content. CreateOutOfContext sends a value-less element once. After that, it
 * stays silent until a valued element is created again.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.HspaHsScchMidambleAllocationMode)]
    public abstract class HspaHsScchMidambleAllocationModeComposer : Composer
    {
        /// <summary>
        /// Only this class assigns the property, so it always reflects the last element passed to
        /// Send, or null before the first send.
        /// </summary>
        protected HspaHsScchMidambleAllocationMode LatestHspaHsScchMidambleAllocationMode
        {
            private set;
            get;
        }

        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<byte> value)
        {
            // The comparison runs only when the latest element is present and in context, thanks
            // to short-circuit evaluation. Example: latest {1, 2} and new {2, 1} differ by
            // SequenceEqual and are sent. New {1, 2} is suppressed.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaHsScchMidambleAllocationMode) == false ||
                LatestHspaHsScchMidambleAllocationMode.Value.SequenceEqual(value) == false)
            {
                LatestHspaHsScchMidambleAllocationMode = new HspaHsScchMidambleAllocationMode(utcTime, ProviderInstanceIdentity, value);

                Send(LatestHspaHsScchMidambleAllocationMode);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Guarding on an in-context latest element means repeated calls emit only one
            // out-of-context element.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaHsScchMidambleAllocationMode))
            {
                LatestHspaHsScchMidambleAllocationMode = new HspaHsScchMidambleAllocationMode(utcTime, ProviderInstanceIdentity);

                Send(LatestHspaHsScchMidambleAllocationMode);
            }
        }
    }
}
