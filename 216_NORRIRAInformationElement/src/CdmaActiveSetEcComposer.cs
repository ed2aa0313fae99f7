/*
 * Builds and sends active-set elements from a sequence of Ec values and keeps the last one sent in
 * a shared property.
 */
using System.Collections.Generic;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.CdmaActiveSetEcioThenEcThenPn)]
    public abstract class CdmaActiveSetEcComposer : Composer
    {
        private CdmaActiveSetEc latestMeasurement;

        /// <summary>
        /// Sends an element built without values, but only while the latest one is in context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestCdmaActiveSetEc != null && this.LatestCdmaActiveSetEc.InContext)
            {
                this.LatestCdmaActiveSetEc = new CdmaActiveSetEc(utcTime, base.ProviderInstanceIdentity);
                base.Send(this.LatestCdmaActiveSetEc);
            }
        }

        protected CdmaActiveSetEc LatestCdmaActiveSetEc
        {
            get { return this.latestMeasurement; }
            private set { this.latestMeasurement = value; }
        }

        /// <summary>
        /// Sends on every call with no change check and replaces the remembered element each time.
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<Ec> value)
        {
            this.LatestCdmaActiveSetEc = new CdmaActiveSetEc(utcTime, base.ProviderInstanceIdentity, value);
            base.Send(this.LatestCdmaActiveSetEc);
        }
    }
}
