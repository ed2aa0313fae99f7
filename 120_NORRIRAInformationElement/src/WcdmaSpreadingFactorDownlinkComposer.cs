/*
 * Emits downlink spreading-factor elements only when the value changes and keeps the last sent
 * element in LatestWcdmaSpreadingFactorDownlink. CreateOutOfContext sends a valueless element, and
 * subclasses drive both methods.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.WcdmaSpreadingFactorDownlink)]
    public abstract class WcdmaSpreadingFactorDownlinkComposer : Composer
    {
        protected void CreateIfChanged(UtcTime utcTime, short value)
        {
            // For 128, 128, 64 the first 128 and the 64 are sent; the repeated 128 is dropped
            // while the latest element passes the context check.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaSpreadingFactorDownlink) ||
                LatestWcdmaSpreadingFactorDownlink.Value.CompareTo(value) != 0)
            {
                Send(LatestWcdmaSpreadingFactorDownlink = new WcdmaSpreadingFactorDownlink(
                    utcTime,
                    base.ProviderInstanceIdentity,
                    value));
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaSpreadingFactorDownlink))
            {
                Send(LatestWcdmaSpreadingFactorDownlink = new WcdmaSpreadingFactorDownlink(
                    utcTime,
                    base.ProviderInstanceIdentity));
            }
        }

        /// <summary>
        /// Only this class sets it, so a subclass can read the latest element but not overwrite it.
        /// </summary>
        protected WcdmaSpreadingFactorDownlink LatestWcdmaSpreadingFactorDownlink
        {
            get;
            private set;
        }
    }
}
