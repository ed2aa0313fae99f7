/*
 * Builds and sends WifiCapabilities elements for a derived composer, which supplies the time and
 * the list of capability strings. LatestWifiCapabilities holds the last element sent and is read
 * by both methods. InternalCreateIfChanged sends only when that element is missing, out of context
 * or holds a different list. CreateOutOfContext sends a value-less element, but only while the
 * last one is still in context.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using DescriptionAttribute = NORRIRA.Domain.Refinement.DescriptionAttribute;

    [ComposesInformationElement(InformationElementIdentity.WifiCapabilities)]
    public abstract class WifiCapabilitiesComposer : Composer
    {
        protected void InternalCreateIfChanged(UtcTime utcTime, IList<String> value)
        {
            // A null LatestWifiCapabilities short-circuits to true before the comparison runs, so
            // the first call always sends. Otherwise any non-zero ListComparer result counts as a
            // change.
            var createRequired = !InformationElement.IsNotNullAndInContext(this.LatestWifiCapabilities) ||
                                 ListComparer.CompareEnumerables(this.LatestWifiCapabilities.Value, value) != 0;

            if (createRequired)
            {
                // Stored before sending, so the next call compares against this element.
                this.LatestWifiCapabilities = new WifiCapabilities(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestWifiCapabilities);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent if no element exists yet or the last one is already out of context.
            if (InformationElement.IsNotNullAndInContext(this.LatestWifiCapabilities))
            {
                this.LatestWifiCapabilities = new WifiCapabilities(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWifiCapabilities);
            }
        }

        /// <summary>
        /// Null until the first element is built. The private setter lets only this class replace
        /// it.
        /// </summary>
        protected WifiCapabilities LatestWifiCapabilities { get; private set; }
    }
}
