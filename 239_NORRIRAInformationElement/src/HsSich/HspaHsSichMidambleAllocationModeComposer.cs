// Written: the HS-SICH sibling of HspaHsScchMidambleAllocationModeComposer.cs, made from that file with HsScch read as HsSich; the element, its descriptor
// and its composer stood nowhere (311 RefinementShared's HspaHsSichMidambleAllocationModeComposer derives from the composer; 183 HiSilicon's
// composer composes it).
using System;
using System.Linq;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.HspaHsSichMidambleAllocationMode)]
    public abstract class HspaHsSichMidambleAllocationModeComposer : Composer
    {
        protected HspaHsSichMidambleAllocationMode LatestHspaHsSichMidambleAllocationMode
        {
            private set;
            get;
        }

        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<byte> value)
        {
            // SequenceEqual compares the bytes one by one in order. The same codes in a different
            // order count as a change and send a new element.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaHsSichMidambleAllocationMode) == false ||
                LatestHspaHsSichMidambleAllocationMode.Value.SequenceEqual(value) == false)
            {
                LatestHspaHsSichMidambleAllocationMode = new HspaHsSichMidambleAllocationMode(utcTime, ProviderInstanceIdentity, value);

                Send(LatestHspaHsSichMidambleAllocationMode);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends only when the latest element exists and is in context, so repeated calls send
            // nothing further.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaHsSichMidambleAllocationMode))
            {
                LatestHspaHsSichMidambleAllocationMode = new HspaHsSichMidambleAllocationMode(utcTime, ProviderInstanceIdentity);

                Send(LatestHspaHsSichMidambleAllocationMode);
            }
        }
    }
}
