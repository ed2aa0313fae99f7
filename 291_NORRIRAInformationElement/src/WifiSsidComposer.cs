/*
 * Builds and sends WifiSsid elements from network-name lists that a derived composer supplies.
 * LatestWifiSsid is the last element sent, and both methods depend on it. A list is sent only when
 * no in-context element exists or the names differ in content or order. CreateOutOfContext sends a
 * value-less element only while the last one is in context.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using DescriptionAttribute = NORRIRA.Domain.Refinement.DescriptionAttribute;

    [ComposesInformationElement(InformationElementIdentity.WifiSsid)]
    public abstract class WifiSsidComposer : Composer
    {
        protected void InternalCreateIfChanged(UtcTime utcTime, IList<String> value)
        {
            // SequenceEqual uses ordinal, case-sensitive string equality, so ["Home"] against
            // ["home"] counts as a change. A null value throws ArgumentNullException once an
            // in-context element exists.
            var createRequired = !InformationElement.IsNotNullAndInContext(this.LatestWifiSsid) ||
                                 !this.LatestWifiSsid.Value.SequenceEqual(value);

            if (createRequired)
            {
                // Stored before Send, so the next comparison is against this list.
                this.LatestWifiSsid = new WifiSsid(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestWifiSsid);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Skipped if nothing has been sent or the last element is already out of context.
            if (InformationElement.IsNotNullAndInContext(this.LatestWifiSsid))
            {
                this.LatestWifiSsid = new WifiSsid(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWifiSsid);
            }
        }

        /// <summary>
        /// Null until the first send. The private setter keeps updates inside this class.
        /// </summary>
        protected WifiSsid LatestWifiSsid { get; private set; }
    }

}
