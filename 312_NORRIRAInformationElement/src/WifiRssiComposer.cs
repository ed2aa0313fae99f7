/*
 * Base for composers of WifiRssi elements, each built from a list of ReceivedSignalStrength
 * readings. InternalCreate hands the list on as an enumerable with the time and provider identity,
 * keeps the element as the latest and sends it. CreateOutOfContext sends a valueless element only
 * while the kept one exists and is in context.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using System.Collections.Generic;

namespace NORRIRA.InformationElement
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;
    // The composers' older name of the provider identity they hand their elements.
    using InformationElementInstanceIdentity = NORRIRA.IdentityRepository.ProviderCompoundIdentity;

    [ComposesInformationElement((InformationElementIdentity) 57441)]
    public abstract class WifiRssiComposer : Composer
    {
        /// <summary>
        /// Stays null until InternalCreate first runs.
        /// </summary>
        private WifiRssi latestWifiRssi;

        protected void InternalCreate(UtcTime utcTime, IList<ReceivedSignalStrength> value)
        {
            // Every call sends, even when the list repeats the previous readings; no null or empty
            // check is made here.
            this.LatestWifiRssi = new WifiRssi(utcTime, (InformationElementInstanceIdentity)this.ProviderInstanceIdentity, (IEnumerable<ReceivedSignalStrength>)value);
            this.Send((InformationElement)this.LatestWifiRssi);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (!InformationElement.IsNotNullAndInContext((InformationElement)this.LatestWifiRssi))
                return;
            this.LatestWifiRssi = new WifiRssi(utcTime, (InformationElementInstanceIdentity)this.ProviderInstanceIdentity);
            this.Send((InformationElement)this.LatestWifiRssi);
        }

        protected WifiRssi LatestWifiRssi
        {
            get
            {
                return this.latestWifiRssi;
            }
            private set
            {
                this.latestWifiRssi = value;
            }
        }

        protected WifiRssiComposer()
        {
        }
    }
}
