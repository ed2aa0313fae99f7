namespace NORRIRA.InformationElement
{
#region Using Directives

using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.SettingsModel;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;

#endregion

    /// <summary>
    /// The eps pdcch downlink grant count accumulated composer.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsPdcchDownlinkGrantCountAccumulated)]
    public abstract class EpsPdcchDownlinkGrantCountAccumulatedComposer : Composer
    {
        /// <summary>
        /// The interval trigger.
        /// </summary>
        private readonly IntervalTriggerOnSecondPulse intervalTrigger;

        /// <summary>
        /// The latest eps pdcch downlink grant count accumulated.
        /// </summary>
        private EpsPdcchDownlinkGrantCountAccumulated latestEpsPdcchDownlinkGrantCountAccumulated;

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsPdcchDownlinkGrantCountAccumulatedComposer" /> class.
        /// </summary>
        [SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1126:PrefixCallsCorrectly", Justification = "Reviewed. Suppression is OK here.")]
        protected EpsPdcchDownlinkGrantCountAccumulatedComposer()
        {
            // By default, we don't have any timer, meaning that we'll be composing 
            // EpsPdcchDownlinkGrantCountAccumulated whenever the IE it relies on is updated. In this case this could
            // occur at any time, at most once per TB.
            this.intervalTrigger = new IntervalTriggerOnSecondPulse(null);

            // This must run after intervalTrigger is created, because
            // ComposerSettingsReportIntervalInSeconds has no field of its own and writes straight
            // into the trigger. With no settings manager, the trigger keeps its null interval.
            if (SettingsManager != null)
            {
                var defaultSettings =
                    SettingsManager.GetDefaultSettingsSet(InformationElementIdentity.EpsPdcchDownlinkGrantCountAccumulated);
                if (defaultSettings != null)
                {
                    // A default settings set of any other type fails the cast and is ignored,
                    // leaving the interval unset.
                    var parameters = defaultSettings as BaseReportIntervalInSecondsComposerSettingsParameters;
                    if (parameters != null)
                    {
                        // A configured 0 is stored as null, which is the no-timer default
                        // described above. Any other value passes through unchanged, so 10 stays
                        // 10.
                        this.ComposerSettingsReportIntervalInSeconds =
                            parameters.ReportIntervalInSeconds != 0 ? parameters.ReportIntervalInSeconds :(int?)null;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the composer settings report interval in seconds.
        /// </summary>
        /// <value>The composer settings report interval in seconds.</value>
        protected int? ComposerSettingsReportIntervalInSeconds
        {
            get
            {
                return this.IntervalTrigger.ReportIntervalInSeconds;
            }

            private set
            {
                this.IntervalTrigger.ReportIntervalInSeconds = value;
            }
        }

        /// <summary>
        /// Gets the interval trigger.
        /// </summary>
        /// <value>The interval trigger.</value>
        protected IntervalTriggerOnSecondPulse IntervalTrigger
        {
            get
            {
                return this.intervalTrigger;
            }
        }

        /// <summary>
        /// Creates the specified utc time.
        /// </summary>
        /// <param name="utcTime">The utc time.</param>
        /// <param name="value">The value.</param>
        protected void Create(UtcTime utcTime, int value)
        {
            // The new element is kept before it is sent, so that a later CreateOutOfContext can
            // check what was last reported.
            this.LatestEpsPdcchDownlinkGrantCountAccumulated =
                new EpsPdcchDownlinkGrantCountAccumulated(utcTime, this.ProviderInstanceIdentity, value);

            this.Send(this.LatestEpsPdcchDownlinkGrantCountAccumulated);
        }

        /// <summary>
        /// Creates the out of context.
        /// </summary>
        /// <param name="utcTime">The utc time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends only when an element exists and is in context. Nothing goes out before the
            // first Create, or while the latest element is already out of context.
            if (this.LatestEpsPdcchDownlinkGrantCountAccumulated.IsNotNullAndInContext())
            {
                this.LatestEpsPdcchDownlinkGrantCountAccumulated =
                    new EpsPdcchDownlinkGrantCountAccumulated(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestEpsPdcchDownlinkGrantCountAccumulated);
            }
        }

        /// <summary>
        /// Gets the latest eps pdcch downlink grant count accumulated.
        /// </summary>
        /// <value>The latest eps pdcch downlink grant count accumulated.</value>
        protected EpsPdcchDownlinkGrantCountAccumulated LatestEpsPdcchDownlinkGrantCountAccumulated
        {
            get
            {
                return this.latestEpsPdcchDownlinkGrantCountAccumulated;
            }

            private set
            {
                this.latestEpsPdcchDownlinkGrantCountAccumulated = value;
            }
        }
    }
}
