namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.SettingsModel;
    using NORRIRA.Refinement.Utility;

#pragma warning disable StyleCop.CSharp.ReadabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.OrderingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.NamingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.MaintainabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.LayoutRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.DocumentationRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.ReadabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.OrderingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.NamingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.MaintainabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.LayoutRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.DocumentationRules // CODESCANNING
    /// <summary>
    /// Abstract base class for a composer that produces 'EpsPdcchDciFormatUsageDistributionAccumulated'.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsPdcchDciFormatUsageDistributionAccumulated)]
    public abstract class EpsPdcchDciFormatUsageDistributionAccumulatedComposer : Composer
    {
        /// <summary>
        /// An IntervalTriggerOnSecondPulse used to keep track of report intervals and buffer its input based on them.
        /// </summary>
        private readonly IntervalTriggerOnSecondPulse intervalTrigger;

        /// <summary>
        /// Holds the value of the LatestEpsPdcchDciFormatUsageDistributionAccumulated property.
        /// </summary>
        private EpsPdcchDciFormatUsageDistributionAccumulated latestEpsPdcchDciFormatUsageDistributionAccumulated;

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsPdcchDciFormatUsageDistributionAccumulatedComposer"/> class.
        /// </summary>
        [SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1126:PrefixCallsCorrectly", Justification = "Reviewed. Suppression is OK here.")]
        protected EpsPdcchDciFormatUsageDistributionAccumulatedComposer()
        {
            // The trigger must exist before the settings block runs. The
            // ComposerSettingsReportIntervalInSeconds setter writes through IntervalTrigger and
            // would throw NullReferenceException if it were still unset.
            this.intervalTrigger = new IntervalTriggerOnSecondPulse();

            // When SettingsManager is null, no default set exists, or the set is of another type,
            // the trigger keeps the interval it was constructed with.
            if (SettingsManager != null)
            {
                IComposerSettingsSet settingsSet = SettingsManager.GetDefaultSettingsSet(InformationElementIdentity.EpsPdcchDciFormatUsageDistributionAccumulated);

                if (settingsSet != null)
                {
                    // The as operator yields null for a settings set of another type instead of
                    // throwing, and the null check below handles that case.
                    BaseReportIntervalInSecondsComposerSettingsParameters settings = settingsSet as BaseReportIntervalInSecondsComposerSettingsParameters;

                    if (settings != null)
                    {
                        // A configured 0 means no explicit value and becomes null; for example 0
                        // gives null and 5 gives 5, matching the property's documented meaning of
                        // null.
                        this.ComposerSettingsReportIntervalInSeconds = settings.ReportIntervalInSeconds == 0 ? null : (int?)settings.ReportIntervalInSeconds;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the desired report interval, set from the configuration, could be null which means no explicit value was set in the configuration XML.
        /// </summary>
        protected int? ComposerSettingsReportIntervalInSeconds
        {
            // There is no backing field: the trigger owns the interval, so what is read here is
            // always what the trigger uses.
            get { return this.IntervalTrigger.ReportIntervalInSeconds; }
            // The setter is private, so only the constructor's settings lookup changes the
            // interval through this property.
            private set { this.IntervalTrigger.ReportIntervalInSeconds = value; }
        }

        /// <summary>
        /// Gets the <see cref="IntervalTriggerOnSecondPulse"/> that accumulates timestamped items and triggeres on the wall clock.
        /// </summary>
        protected IntervalTriggerOnSecondPulse IntervalTrigger
        {
            get { return this.intervalTrigger; }
        }

        /// <summary>
        /// Create and send new instance of <see cref="EpsPdcchDciFormatUsageDistributionAccumulated"/> with given utc time and value.
        /// Usually used when received new requested raw data.
        /// </summary>
        /// <param name="utcTime">Utc time of the created instance.</param>
        /// <param name="value">The value that the new instance will contains.</param>
        protected void Create(UtcTime utcTime, EpsPdcchDciFormatUsageDistributionInput value)
        {
            // This reuses the mapping of the Current composer, so both elements share keys 0 to 10
            // for formats 0 through 3A and match the descriptor's accessor indices.
            System.Collections.Generic.Dictionary<int, int> produced = EpsPdcchDciFormatUsageDistributionCurrentComposer.BuildDictionaryFromInput(value);

            // Storing the element as latest lets a later CreateOutOfContext see that an in-context
            // element was published.
            this.LatestEpsPdcchDciFormatUsageDistributionAccumulated = new EpsPdcchDciFormatUsageDistributionAccumulated(utcTime, this.ProviderInstanceIdentity, produced);
            Send(this.LatestEpsPdcchDciFormatUsageDistributionAccumulated);
        }

        /// <summary>
        /// Create and send a new instance of <see cref="EpsPdcchDciFormatUsageDistributionAccumulated"/> that contains no data if the current one contains data.
        /// Usually used to reset an information element that is sensitive to context, when it is being exited.
        /// </summary>
        /// <param name="utcTime">Utc time of the created instance.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent when no element has been created yet, or when the latest one is
            // already out of context. This avoids publishing an empty element before any data has
            // been published.
            if (this.LatestEpsPdcchDciFormatUsageDistributionAccumulated != null && this.LatestEpsPdcchDciFormatUsageDistributionAccumulated.InContext)
            {
                // The two-argument constructor builds an element without a dictionary. Storing it
                // makes the next call compare against this empty element.
                this.LatestEpsPdcchDciFormatUsageDistributionAccumulated = new EpsPdcchDciFormatUsageDistributionAccumulated(utcTime, this.ProviderInstanceIdentity);
                Send(this.LatestEpsPdcchDciFormatUsageDistributionAccumulated);
            }
        }

        /// <summary>
        /// Gets or sets the latest information element created by the composer.
        /// </summary>
        protected EpsPdcchDciFormatUsageDistributionAccumulated LatestEpsPdcchDciFormatUsageDistributionAccumulated
        {
            get { return this.latestEpsPdcchDciFormatUsageDistributionAccumulated; }
            // With a private setter, only Create and CreateOutOfContext replace the latest
            // element; subclasses can read it but not overwrite it.
            private set { this.latestEpsPdcchDciFormatUsageDistributionAccumulated = value; }
        }
    }
}
