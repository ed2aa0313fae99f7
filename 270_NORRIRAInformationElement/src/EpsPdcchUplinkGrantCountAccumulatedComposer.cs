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
/// The eps pdcch uplink grant count accumulated composer.
/// </summary>
[ComposesInformationElement(InformationElementIdentity.EpsPdcchUplinkGrantCountAccumulated)]
public abstract class EpsPdcchUplinkGrantCountAccumulatedComposer : Composer
{
    /// <summary>
    /// The interval trigger.
    /// </summary>
    private readonly IntervalTriggerOnSecondPulse intervalTrigger;

    /// <summary>
    /// The latest eps pdcch uplink grant count accumulated.
    /// </summary>
    private EpsPdcchUplinkGrantCountAccumulated latestEpsPdcchUplinkGrantCountAccumulated;

    /// <summary>
    /// Initializes a new instance of the <see cref="EpsPdcchUplinkGrantCountAccumulatedComposer" /> class.
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1126:PrefixCallsCorrectly", Justification = "Reviewed. Suppression is OK here.")]
    protected EpsPdcchUplinkGrantCountAccumulatedComposer()
    {
        // By default, we don't have any timer, meaning that we'll be composing 
        // EpsPdcchUplinkGrantCountAccumulated whenever one of the IE it relies upon is updated. In this case this could
        // occur at any time, at most once per TB.
        this.intervalTrigger = new IntervalTriggerOnSecondPulse(null);
        // The trigger must already exist here, since the interval property writes into it. Without
        // a settings manager, the interval stays null and composing is not timed.
        if (SettingsManager != null)
        {
            var defaultSettings =
                SettingsManager.GetDefaultSettingsSet(InformationElementIdentity.EpsPdcchUplinkGrantCountAccumulated);
            if (defaultSettings != null)
            {
                // A settings set that is not of this parameter type is dropped by the cast,
                // leaving the interval unset.
                var parameters = defaultSettings as BaseReportIntervalInSecondsComposerSettingsParameters;
                if (parameters != null)
                {
                    // A configured 0 becomes null, which keeps the no-timer default. Any other
                    // value is used as given, so 5 stays 5.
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
        // The element is stored before sending so CreateOutOfContext can test what was last
        // reported.
        this.LatestEpsPdcchUplinkGrantCountAccumulated =
            new EpsPdcchUplinkGrantCountAccumulated(utcTime, this.ProviderInstanceIdentity, value);
        this.Send(this.LatestEpsPdcchUplinkGrantCountAccumulated);
    }

    /// <summary>
    /// Creates the out of context.
    /// </summary>
    /// <param name="utcTime">The utc time.</param>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
        // Sends only when the latest element exists and is in context. Nothing is sent before the
        // first Create, or when it is already out of context.
        if (this.LatestEpsPdcchUplinkGrantCountAccumulated.IsNotNullAndInContext())
        {
            this.LatestEpsPdcchUplinkGrantCountAccumulated =
                new EpsPdcchUplinkGrantCountAccumulated(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestEpsPdcchUplinkGrantCountAccumulated);
        }
    }

    /// <summary>
    /// Gets the latest eps pdcch uplink grant count accumulated.
    /// </summary>
    /// <value>The latest eps pdcch uplink grant count accumulated.</value>
    protected EpsPdcchUplinkGrantCountAccumulated LatestEpsPdcchUplinkGrantCountAccumulated
    {
        get
        {
            return this.latestEpsPdcchUplinkGrantCountAccumulated;
        }

        private set
        {
            this.latestEpsPdcchUplinkGrantCountAccumulated = value;
        }
    }
}
}
