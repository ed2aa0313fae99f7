/*
 * Base for composers that publish EpsTddNcce elements and keep the last one sent in a private
 * field. CreateIfChanged skips the send when the latest element is in context and its list
 * compares equal; otherwise it goes through Create, which stores and sends a new element.
 * CreateOutOfContext sends an element without a value, but only right after an in-context one.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using System.Collections.Generic;

    [ComposesInformationElement(InformationElementIdentity.EpsTddNcce)]
    public abstract class EpsTddNcceComposer : Composer
    {
        private EpsTddNcce value;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent if nothing was ever created or the latest is already out of context,
            // so repeated calls emit a single marker.
            if (LatestEpsTddNcce != null
                && LatestEpsTddNcce.InContext)
            {
                LatestEpsTddNcce = new EpsTddNcce(utcTime, ProviderInstanceIdentity);
                this.Send(LatestEpsTddNcce);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<double> value)
        {
            if (LatestEpsTddNcce != null
                && LatestEpsTddNcce.InContext
                && ListComparer.CompareEnumerables(LatestEpsTddNcce.Value, value) == 0)
            {
                return;
            }

            Create(utcTime, value);
        }

        protected EpsTddNcce LatestEpsTddNcce
        {
            get { return value; }
            private set { this.value = value; }
        }

        private void Create(UtcTime utcTime, IEnumerable<double> value)
        {
            LatestEpsTddNcce = new EpsTddNcce(utcTime, ProviderInstanceIdentity, value);
            this.Send(LatestEpsTddNcce);
        }
    }
}
