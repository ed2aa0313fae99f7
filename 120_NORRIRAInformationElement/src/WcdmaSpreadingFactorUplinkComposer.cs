/*
 * Emits uplink spreading-factor elements on change and remembers each sent element in
 * LatestWcdmaSpreadingFactorUplink. Subclasses call CreateIfChanged for each decoded value and
 * CreateOutOfContext to send a valueless element.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.WcdmaSpreadingFactorUplink)]
    public abstract class WcdmaSpreadingFactorUplinkComposer : Composer
    {
        protected void CreateIfChanged(UtcTime utcTime, short value)
        {
            // A value equal to the latest in-context element is dropped, so 4, 4, 8 sends only the
            // first 4 and the 8.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaSpreadingFactorUplink) ||
                LatestWcdmaSpreadingFactorUplink.Value.CompareTo(value) != 0)
            {
                Send(LatestWcdmaSpreadingFactorUplink = new WcdmaSpreadingFactorUplink(utcTime, base.ProviderInstanceIdentity, value));
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // No valueless element is sent unless the latest element passes IsNotNullAndInContext.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaSpreadingFactorUplink))
            {
                Send(LatestWcdmaSpreadingFactorUplink = new WcdmaSpreadingFactorUplink(utcTime, base.ProviderInstanceIdentity));
            }
        }

        protected WcdmaSpreadingFactorUplink LatestWcdmaSpreadingFactorUplink
        {
            get;
            private set;
        }
    }
}
