namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    using ComposesInformationElementAttribute = NORRIRA.Refinement.Composer.ComposesInformationElementAttribute;
    using NotApplicable = NORRIRA.Refinement.InformationElement.NotApplicable;

#region Information element composer class
    /// <summary>
    /// Composes WAP data usage-related information elements.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.WapPageLastData)]
    [ComposesInformationElement(InformationElementIdentity.WapPageMeanDataRate)]
    [ComposesInformationElement(InformationElementIdentity.WapPageDataTransferCutoff)]
    [ComposesInformationElement(InformationElementIdentity.WapPageFirstData)]
    [ComposesInformationElement(InformationElementIdentity.WapPageDataTransferTime)]
    public abstract class WapPageDataInformationComposer : Composer
    {
#region Properties
    /// <summary>
    /// Stores the latest WAP data transfer time.
    /// </summary>
    private WapPageDataTransferTime latestWapPageDataTransferTime;

    /// <summary>
    /// Stores the latest WAP mean data rate.
    /// </summary>
    private WapPageMeanDataRate latestWapPageMeanDataRate;

    /// <summary>
    /// Stores the latest WAP data transfer cutoff.
    /// </summary>
    private WapPageDataTransferCutoff latestWapPageDataTransferCutoff;

    /// <summary>
    /// Stores the latest WAP first data.
    /// </summary>
    private WapPageFirstData latestWapPageFirstData;

    /// <summary>
    /// Stores the latest WAP last data.
    /// </summary>
    private WapPageLastData latestWapPageLastData;

    /// <summary>
    /// Creates a new <see cref="WapPageDataTransferTime"/> and saves it to the <see cref="LatestWapPageDataTransferTime"/> property.
    /// </summary>
    /// <param name="utcTime">The time when the information element was observed.</param>
    /// <param name="value">Value of the new <see cref="WapPageDataTransferTime"/>.</param>
    protected void CreateWapPageDataTransferTime(UtcTime utcTime, Duration value)
    {
        this.LatestWapPageDataTransferTime = new WapPageDataTransferTime(
            utcTime, this.ProviderInstanceIdentity, value);

        this.Send(this.LatestWapPageDataTransferTime);
    }

    /// <summary>
    /// Gets the latest <see cref="WapPageDataTransferTime"/>.
    /// </summary>
    protected WapPageDataTransferTime LatestWapPageDataTransferTime
    {
        get
        {
            return this.latestWapPageDataTransferTime;
        }

        private set
        {
            this.latestWapPageDataTransferTime = value;
        }
    }

    /// <summary>
    /// Gets the latest <see cref="WapPageMeanDataRate"/>.
    /// </summary>
    protected WapPageMeanDataRate LatestWapPageMeanDataRate
    {
        get
        {
            return this.latestWapPageMeanDataRate;
        }

        private set
        {
            this.latestWapPageMeanDataRate = value;
        }
    }

    /// <summary>
    /// Gets the latest <see cref="WapPageDataTransferCutoff"/>.
    /// </summary>
    protected WapPageDataTransferCutoff LatestWapPageDataTransferCutoff
    {
        get
        {
            return this.latestWapPageDataTransferCutoff;
        }

        private set
        {
            this.latestWapPageDataTransferCutoff = value;
        }
    }

    /// <summary>
    /// Gets the latest <see cref="WapPageFirstData"/>.
    /// </summary>
    protected WapPageFirstData LatestWapPageFirstData
    {
        get
        {
            return this.latestWapPageFirstData;
        }

        private set
        {
            this.latestWapPageFirstData = value;
        }
    }

    /// <summary>
    /// Gets the latest <see cref="WapPageLastData"/>.
    /// </summary>
    protected WapPageLastData LatestWapPageLastData
    {
        get
        {
            return this.latestWapPageLastData;
        }

        private set
        {
            this.latestWapPageLastData = value;
        }
    }
#endregion
#region Methods

    /// <summary>
    /// Creates a new <see cref="WapPageMeanDataRate"/> and saves it to the <see cref="LatestWapPageMeanDataRate"/> property.
    /// </summary>
    /// <param name="utcTime">The time when the information element was observed.</param>
    /// <param name="value">Value of the new <see cref="WapPageMeanDataRate"/>.</param>
    protected void CreateWapPageMeanDataRate(UtcTime utcTime, Throughput value)
    {
        this.LatestWapPageMeanDataRate = new WapPageMeanDataRate(
            utcTime, this.ProviderInstanceIdentity, value);

        this.Send(this.LatestWapPageMeanDataRate);
    }

    /// <summary>
    /// Creates the a new <see cref="WapPageDataTransferCutoff"/> and saves it to the <see cref="LatestWapPageDataTransferCutoff"/> property.
    /// </summary>
    /// <param name="utcTime">The time when the information element was observed.</param>
    protected void CreateWapPageDataTransferCutoff(UtcTime utcTime)
    {
        this.LatestWapPageDataTransferCutoff = new WapPageDataTransferCutoff(
            utcTime, this.ProviderInstanceIdentity);

        this.Send(this.LatestWapPageDataTransferCutoff);
    }

    /// <summary>
    /// Creates a new <see cref="WapPageFirstData"/> and saves it to the <see cref="LatestWapPageFirstData"/> property.
    /// </summary>
    /// <param name="utcTime">The time when the information element was observed.</param>
    protected void CreateWapPageFirstData(UtcTime utcTime)
    {
        this.LatestWapPageFirstData = new WapPageFirstData(
            utcTime, this.ProviderInstanceIdentity);

        this.Send(this.LatestWapPageFirstData);
    }

    /// <summary>
    /// Creates a new <see cref="WapPageLastData"/> and saves it to the <see cref="LatestWapPageLastData"/> property.
    /// </summary>
    /// <param name="utcTime">The time when the information element was observed.</param>
    protected void CreateWapPageLastData(UtcTime utcTime)
    {
        this.LatestWapPageLastData = new WapPageLastData(
            utcTime, this.ProviderInstanceIdentity);

        this.Send(this.LatestWapPageLastData);
    }
#endregion
    }

#endregion
}
