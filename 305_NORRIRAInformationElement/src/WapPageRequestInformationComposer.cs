namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    using ComposesInformationElementAttribute = NORRIRA.Refinement.Composer.ComposesInformationElementAttribute;
    using NotApplicable = NORRIRA.Refinement.InformationElement.NotApplicable;
    using NORRIRA.Business;

    #region Information element composer class

    /// <summary>
    /// Composes WAP request information elements.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.WapPageRequestFailure)]
    [ComposesInformationElement(InformationElementIdentity.WapPageRequestTime)]
    public abstract class WapPageRequestInformationComposer : Composer
    {
        #region Properties

        /// <summary>
        /// Stores the latest WAP Page request time.
        /// </summary>
        private WapPageRequestTime latestWapPageRequestTime;

        /// <summary>
        /// Stores the latest WAP Page request failure.
        /// </summary>
        private WapPageRequestFailure latestWapPageRequestFailure;

        /// <summary>
        /// Creates a new <see cref="WapPageRequestTime"/> and saves it to the <see cref="LatestWapPageRequestTime"/> property.
        /// </summary>
        /// <param name="utcTime">The time when the information element was observed.</param>
        /// <param name="value">Value of the new <see cref="WapPageRequestTime"/>.</param>
        protected void CreateWapPageRequestTime(UtcTime utcTime, Duration value)
        {
            this.LatestWapPageRequestTime = new WapPageRequestTime(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestWapPageRequestTime);
        }

        /// <summary>
        /// Gets the latest <see cref="WapPageRequestTime"/>.
        /// </summary>
        protected WapPageRequestTime LatestWapPageRequestTime
        {
            get
            {
                return this.latestWapPageRequestTime;
            }

            private set
            {
                this.latestWapPageRequestTime = value;
            }
        }

        /// <summary>
        /// Gets the latest <see cref="WapPageRequestFailure"/>.
        /// </summary>
        protected WapPageRequestFailure LatestWapPageRequestFailure
        {
            get
            {
                return this.latestWapPageRequestFailure;
            }

            private set
            {
                this.latestWapPageRequestFailure = value;
            }
        }
#endregion

#region Methods

        /// <summary>
        /// Creates the a new <see cref="WapPageRequestFailure"/> and saves it to the <see cref="LatestWapPageRequestFailure"/> property.
        /// </summary>
        /// <param name="utcTime">The time when the information element was observed.</param>
        protected void CreateWapPageRequestFailure(UtcTime utcTime)
        {
            this.LatestWapPageRequestFailure = new WapPageRequestFailure(
                utcTime, this.ProviderInstanceIdentity);

            this.Send(this.LatestWapPageRequestFailure);
        }
#endregion
    }

#endregion
}
