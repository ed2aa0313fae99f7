/*
 * Turns one EpsSssDetectedCellInformation snapshot into three parallel information elements, for
 * EARFCNs, cell identities and powers, each stamped with the same time and provider instance and
 * sent at once. The latest element of each kind is kept, so derived composers can read it and so
 * CreateOutOfContext can decide per kind whether anything needs to be withdrawn. Create sends all
 * three on every call with no change check. CreateOutOfContext sends a value-less element only for
 * a kind whose latest element is non-null and in context.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.DetectedCellEarfcn)]
    [ComposesInformationElement(InformationElementIdentity.DetectedCellIdentity)]
    [ComposesInformationElement(InformationElementIdentity.DetectedCellPower)]
    public abstract class EpsSssDetectedCellComposer : Composer
    {
        /// <summary>
        /// Backing fields for the protected properties below; each stays null until the first
        /// Create or CreateOutOfContext call.
        /// </summary>
        private EpsSssDetectedCellEarfcn latestEpsSssDetectedCellEarfcn;
        private EpsSssDetectedCellIdentity latestEpsSssDetectedCellIdentity;
        private EpsSssDetectedCellPower latestEpsSssDetectedCellPower;

        /// <summary>
        /// Sends in a fixed order: EARFCN, then identity, then power. The three lists are passed as
        /// they stand, and position i in each belongs to the same detected cell. IsValid is not
        /// checked here, so empty or uneven lists reach the elements unchanged.
        /// </summary>
        protected void Create(UtcTime utcTime, EpsSssDetectedCellInformation value)
        {
            this.LatestEpsSssDetectedCellEarfcn = new EpsSssDetectedCellEarfcn(utcTime, this.ProviderInstanceIdentity, value.Earfcns);
            this.Send(this.LatestEpsSssDetectedCellEarfcn);
            this.LatestEpsSssDetectedCellIdentity = new EpsSssDetectedCellIdentity(utcTime, this.ProviderInstanceIdentity, value.CellIdentities);
            this.Send(this.LatestEpsSssDetectedCellIdentity);
            this.LatestEpsSssDetectedCellPower = new EpsSssDetectedCellPower(utcTime, this.ProviderInstanceIdentity, value.PowerValues);
            this.Send(this.LatestEpsSssDetectedCellPower);
        }

        /// <summary>
        /// Each kind is checked on its own. The value-less replacement becomes the latest element,
        /// so a second call sends that kind again only if that replacement still counts as in
        /// context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsSssDetectedCellEarfcn))
            {
                this.LatestEpsSssDetectedCellEarfcn = new EpsSssDetectedCellEarfcn(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsSssDetectedCellEarfcn);
            }

            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsSssDetectedCellIdentity))
            {
                this.LatestEpsSssDetectedCellIdentity = new EpsSssDetectedCellIdentity(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsSssDetectedCellIdentity);
            }

            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsSssDetectedCellPower))
            {
                this.LatestEpsSssDetectedCellPower = new EpsSssDetectedCellPower(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsSssDetectedCellPower);
            }
        }

        /// <summary>
        /// All three properties have private setters, so only Create and CreateOutOfContext replace
        /// them, while derived composers can read them.
        /// </summary>
        protected EpsSssDetectedCellEarfcn LatestEpsSssDetectedCellEarfcn
        {
            get
            {
                return this.latestEpsSssDetectedCellEarfcn;
            }

            private set
            {
                this.latestEpsSssDetectedCellEarfcn = value;
            }
        }

        protected EpsSssDetectedCellIdentity LatestEpsSssDetectedCellIdentity
        {
            get
            {
                return this.latestEpsSssDetectedCellIdentity;
            }

            private set
            {
                this.latestEpsSssDetectedCellIdentity = value;
            }
        }

        protected EpsSssDetectedCellPower LatestEpsSssDetectedCellPower
        {
            get
            {
                return this.latestEpsSssDetectedCellPower;
            }

            private set
            {
                this.latestEpsSssDetectedCellPower = value;
            }
        }
    }
}
