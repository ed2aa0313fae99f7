/*
 * Sends PdpAccessPointName elements built from lists of strings, but only when the list differs
 * from the last one sent or the context changed. Both paths end by replacing the latest element
 * and passing it to Send; subclasses can read it but cannot set it.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposesInformationElement((InformationElementIdentity)73791)]
    public abstract class PdpAccessPointNameComposer : Composer
    {
        private PdpAccessPointName latestPdpAccessPointName;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestPdpAccessPointName != null && this.LatestPdpAccessPointName.InContext)
            {
                this.LatestPdpAccessPointName = new PdpAccessPointName(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestPdpAccessPointName);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IList<string> value)
        {
            // Sends on the first call, after an out-of-context element, or when
            // ListComparer.CompareEnumerables returns nonzero for the stored and new lists.
            if (this.LatestPdpAccessPointName == null || !this.LatestPdpAccessPointName.InContext
                || ListComparer.CompareEnumerables(this.LatestPdpAccessPointName.Value, value) != 0)
            {
                this.Create(utcTime, value);
            }
        }

        protected PdpAccessPointName LatestPdpAccessPointName
        {
            get
            {
                return this.latestPdpAccessPointName;
            }
            private set
            {
                this.latestPdpAccessPointName = value;
            }
        }

        /// <summary>
        /// Shared tail of CreateIfChanged: builds the element from the list, stores it as the
        /// latest and sends it.
        /// </summary>
        private void Create(UtcTime utcTime, IEnumerable<string> value)
        {
            this.LatestPdpAccessPointName
                = new PdpAccessPointName(utcTime, this.ProviderInstanceIdentity, value);

            this.Send(this.LatestPdpAccessPointName);
        }
    }
}
