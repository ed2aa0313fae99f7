/*
 * Tracks the last element sent for each of three cell-barred values (frequency, cell identity and
 * barred flag) and sends a new element only when the state changes. The IfChanged methods send a
 * valued element when nothing was sent yet, the last one is out of context, or its value compares
 * unequal. The OutOfContext methods send an element built from time and provider identity alone,
 * and only when the last one was in context. Every send first replaces the matching Latest
 * property, so the next call compares against what was just sent. Derived composers call these
 * methods and can read the Latest properties but not set them.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// One identity per element type, matching the three field, Create and Latest sets below.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsCellBarredEarfcn)]
    [ComposesInformationElement(InformationElementIdentity.EpsCellBarredCellIdentity)]
    [ComposesInformationElement(InformationElementIdentity.EpsCellBarredIndicator)]
    public abstract class EpsCellBarredComposer : Composer
    {
        /// <summary>
        /// Backing fields start null; null means nothing has been sent yet, which the IfChanged
        /// methods treat as a change.
        /// </summary>
        EpsCellBarredEarfcn epsCellBarredEarfcn;
        EpsCellBarredCellIdentity epsCellBarredCellIdentity;
        EpsCellBarredIndicator epsCellBarredIndicator;

        protected void CreateEpsCellBarredEarfcnOutOfContext(DataModel.UtcTime utcTime)
        {
            // Nothing is sent if no element was ever sent or the last one is already out of
            // context, so repeated calls send at most one out-of-context element in a row.
            if ((null != this.LatestEpsCellBarredEarfcn) && this.LatestEpsCellBarredEarfcn.InContext)
            {
                this.LatestEpsCellBarredEarfcn = new EpsCellBarredEarfcn(utcTime, ProviderInstanceIdentity);
                this.Send(this.LatestEpsCellBarredEarfcn);
            }
        }

        protected void CreateEpsCellBarredCellIdentityOutOfContext(DataModel.UtcTime utcTime)
        {
            if ((null != this.LatestEpsCellBarredCellIdentity) && this.LatestEpsCellBarredCellIdentity.InContext)
            {
                this.LatestEpsCellBarredCellIdentity = new EpsCellBarredCellIdentity(utcTime, ProviderInstanceIdentity);
                this.Send(this.LatestEpsCellBarredCellIdentity);
            }
        }

        protected void CreateEpsCellBarredIndicatorOutOfContext(DataModel.UtcTime utcTime)
        {
            if ((null != this.LatestEpsCellBarredIndicator) && this.LatestEpsCellBarredIndicator.InContext)
            {
                this.LatestEpsCellBarredIndicator = new EpsCellBarredIndicator(utcTime, ProviderInstanceIdentity);
                this.Send(this.LatestEpsCellBarredIndicator);
            }
        }

        protected void CreateEpsCellBarredEarfcnIfChanged(DataModel.UtcTime utcTime, Earfcn value)
        {
            // The null test comes first so that InContext and Value are never read on null.
            // Example: the last sent value is 100 and in context; a new 100 sends nothing, while
            // 101 makes CompareTo nonzero and sends.
            if ((null == this.LatestEpsCellBarredEarfcn) || (false == this.LatestEpsCellBarredEarfcn.InContext) || (0 != this.LatestEpsCellBarredEarfcn.Value.CompareTo(value)))
            {
                this.LatestEpsCellBarredEarfcn = new EpsCellBarredEarfcn(utcTime, ProviderInstanceIdentity, value);
                this.Send(this.LatestEpsCellBarredEarfcn);
            }
        }

        protected void CreateEpsCellBarredCellIdentityIfChanged(DataModel.UtcTime utcTime, int value)
        {
            // Same rule as the frequency case, comparing the int cell identity.
            if ((null == this.LatestEpsCellBarredCellIdentity) || (false == this.LatestEpsCellBarredCellIdentity.InContext) || (0 != this.LatestEpsCellBarredCellIdentity.Value.CompareTo(value)))
            {
                this.LatestEpsCellBarredCellIdentity = new EpsCellBarredCellIdentity(utcTime, ProviderInstanceIdentity, value);
                this.Send(this.LatestEpsCellBarredCellIdentity);
            }
        }

        protected void CreateEpsCellBarredIndicatorIfChanged(DataModel.UtcTime utcTime, bool value)
        {
            // For bool, CompareTo is nonzero only when the flag flips, e.g. false to true.
            if ((null == this.LatestEpsCellBarredIndicator) || (false == this.LatestEpsCellBarredIndicator.InContext) || (0 != this.LatestEpsCellBarredIndicator.Value.CompareTo(value)))
            {
                this.LatestEpsCellBarredIndicator = new EpsCellBarredIndicator(utcTime, ProviderInstanceIdentity, value);
                this.Send(this.LatestEpsCellBarredIndicator);
            }
        }

        /// <summary>
        /// The setter is private, so only the Create methods above can change what counts as the
        /// last sent element.
        /// </summary>
        protected EpsCellBarredEarfcn LatestEpsCellBarredEarfcn
        {
            get
            {
                return this.epsCellBarredEarfcn;
            }

            private set
            {
                this.epsCellBarredEarfcn = value;
            }
        }

        protected EpsCellBarredCellIdentity LatestEpsCellBarredCellIdentity
        {
            get
            {
                return this.epsCellBarredCellIdentity;
            }

            private set
            {
                this.epsCellBarredCellIdentity = value;
            }
        }

        protected EpsCellBarredIndicator LatestEpsCellBarredIndicator
        {
            get
            {
                return this.epsCellBarredIndicator;
            }

            private set
            {
                this.epsCellBarredIndicator = value;
            }
        }
    }
}
