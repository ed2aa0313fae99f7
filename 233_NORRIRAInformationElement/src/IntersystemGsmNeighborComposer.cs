/*
 * Keeps the last sent ARFCN, BSIC and signal strength elements for intersystem GSM neighbors, and
 * sends a new one only when its data changed or context is left. CreateIfChanged checks the three
 * lists in turn and replaces and sends each element on its own. One call can therefore send zero
 * to three elements, always in the order ARFCN, BSIC, signal strength. CreateOutOfContext sends a
 * valueless element for each one whose latest copy is in context. Subclasses supply the data and
 * read the latest elements, but only these two methods set them.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposesInformationElement(InformationElementIdentity.IntersystemGsmNeighborArfcn)]
    [ComposesInformationElement(InformationElementIdentity.IntersystemGsmNeighborBsic)]
    [ComposesInformationElement(InformationElementIdentity.IntersystemGsmNeighborSignalStrength)]
    public abstract class IntersystemGsmNeighborComposer : Composer
    {
        /// <summary>
        /// Last element sent for each identity. Each is null until the first send and is replaced
        /// only by the two methods below, through the private setters.
        /// </summary>
        private IntersystemGsmNeighborArfcn latestIntersystemGsmNeighborArfcn;
        private IntersystemGsmNeighborBsic latestIntersystemGsmNeighborBsic;
        private IntersystemGsmNeighborSignalStrength latestIntersystemGsmNeighborSignalStrength;

        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<GsmArfcn> arfcns, IEnumerable<GsmBsic> bsics, IEnumerable<GsmSignalStrength> signalStrengths)
        {
            // The null test comes first so InContext and Value are read only on an existing
            // element. A new element is sent when none exists, the last one left context, or
            // CompareEnumerables reports a difference. For example, with last ARFCNs 10, 20 and
            // new ones 10, 20 on an element in context, the result is 0 and nothing is sent.
            if (this.LatestIntersystemGsmNeighborArfcn == null || !this.LatestIntersystemGsmNeighborArfcn.InContext
                || ListComparer.CompareEnumerables(this.LatestIntersystemGsmNeighborArfcn.Value, arfcns) != 0)
            {
                this.LatestIntersystemGsmNeighborArfcn = new IntersystemGsmNeighborArfcn(utcTime, this.ProviderInstanceIdentity, arfcns);
                // Stored before sending, so LatestIntersystemGsmNeighborArfcn already returns the
                // new element while Send runs.
                this.Send(this.LatestIntersystemGsmNeighborArfcn);
            }

            if (this.LatestIntersystemGsmNeighborBsic == null || !this.LatestIntersystemGsmNeighborBsic.InContext
                || ListComparer.CompareEnumerables(this.LatestIntersystemGsmNeighborBsic.Value, bsics) != 0)
            {
                this.LatestIntersystemGsmNeighborBsic = new IntersystemGsmNeighborBsic(utcTime, this.ProviderInstanceIdentity, bsics);
                this.Send(this.LatestIntersystemGsmNeighborBsic);
            }

            if (this.LatestIntersystemGsmNeighborSignalStrength == null || !this.LatestIntersystemGsmNeighborSignalStrength.InContext
                || ListComparer.CompareEnumerables(this.LatestIntersystemGsmNeighborSignalStrength.Value, signalStrengths) != 0)
            {
                this.LatestIntersystemGsmNeighborSignalStrength = new IntersystemGsmNeighborSignalStrength(utcTime, this.ProviderInstanceIdentity, signalStrengths);
                this.Send(this.LatestIntersystemGsmNeighborSignalStrength);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Identities never sent or whose latest element is out of context are skipped, so
            // nothing is sent for an identity that has no element yet.
            if (this.LatestIntersystemGsmNeighborArfcn != null && this.LatestIntersystemGsmNeighborArfcn.InContext)
            {
                this.LatestIntersystemGsmNeighborArfcn = new IntersystemGsmNeighborArfcn(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestIntersystemGsmNeighborArfcn);
            }

            if (this.LatestIntersystemGsmNeighborBsic != null && this.LatestIntersystemGsmNeighborBsic.InContext)
            {
                this.LatestIntersystemGsmNeighborBsic = new IntersystemGsmNeighborBsic(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestIntersystemGsmNeighborBsic);
            }

            if (this.LatestIntersystemGsmNeighborSignalStrength != null && this.LatestIntersystemGsmNeighborSignalStrength.InContext)
            {
                this.LatestIntersystemGsmNeighborSignalStrength = new IntersystemGsmNeighborSignalStrength(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestIntersystemGsmNeighborSignalStrength);
            }
        }

        protected IntersystemGsmNeighborArfcn LatestIntersystemGsmNeighborArfcn
        {
            get
            {
                return this.latestIntersystemGsmNeighborArfcn;
            }

            private set
            {
                this.latestIntersystemGsmNeighborArfcn = value;
            }
        }

        protected IntersystemGsmNeighborBsic LatestIntersystemGsmNeighborBsic
        {
            get
            {
                return this.latestIntersystemGsmNeighborBsic;
            }

            private set
            {
                this.latestIntersystemGsmNeighborBsic = value;
            }
        }

        protected IntersystemGsmNeighborSignalStrength LatestIntersystemGsmNeighborSignalStrength
        {
            get
            {
                return this.latestIntersystemGsmNeighborSignalStrength;
            }

            private set
            {
                this.latestIntersystemGsmNeighborSignalStrength = value;
            }
        }
    }
}
