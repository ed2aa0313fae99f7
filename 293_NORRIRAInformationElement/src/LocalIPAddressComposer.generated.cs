/*
 * Base for composers that publish the local IP address element and keep the last one sent.
 * Subclasses pass each new address list to CreateIfChanged, which sends a new element only when
 * there is none yet, the last one is out of context, or the lists differ. CreateOutOfContext sends
 * a value-less element to close an in-context one. Both paths replace LatestLocalIPAddress, so
 * each check compares against whatever was sent most recently.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.LocalIPAddress)]
    public abstract class LocalIPAddressComposer : Composer
    {
        private LocalIPAddress m_latestLocalIPAddress;

        protected LocalIPAddressComposer()
        {
        }

        /// <summary>
        /// Nothing is sent before the first element exists or while the latest one is already out
        /// of context; otherwise the value-less element becomes the latest.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestLocalIPAddress != null && this.LatestLocalIPAddress.InContext)
            {
                this.LatestLocalIPAddress = new LocalIPAddress(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestLocalIPAddress);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, List<NORRIRA.Business.NetworkAddress> value)
        {
            // The list comparison runs only when a latest element exists and is in context, and
            // any nonzero result counts as a change. Example: latest [A] in context and new [A]
            // sends nothing, while new [A, B] sends.
            if (this.LatestLocalIPAddress == null || !this.LatestLocalIPAddress.InContext || ListComparer.CompareEnumerables(value.AsEnumerable<NORRIRA.Business.NetworkAddress>(), this.LatestLocalIPAddress.Value.AsEnumerable<NORRIRA.Business.NetworkAddress>()) != 0)
            {
                this.Create(utcTime, value);
            }
        }

        protected LocalIPAddress LatestLocalIPAddress
        {
            get
            {
                return this.m_latestLocalIPAddress;
            }

            private set
            {
                this.m_latestLocalIPAddress = value;
            }
        }

        /// <summary>
        /// The element is stored before it is sent, so the next CreateIfChanged compares against
        /// this list.
        /// </summary>
        private void Create(UtcTime utcTime, List<NORRIRA.Business.NetworkAddress> value)
        {
            this.LatestLocalIPAddress = new LocalIPAddress(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestLocalIPAddress);
        }
    }
}
