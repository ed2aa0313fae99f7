using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.SettingsModel;
using NORRIRA.Refinement.Utility;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
  /// <summary>
  /// Top N ranking information element/Comparable composer. Supports Report Interval different from 1 PreProcessing result.
  /// </summary>
  [ComposesInformationElement(InformationElementIdentity.EpsRankIndication1Count)]
  [ComposesInformationElement(InformationElementIdentity.EpsRankIndication2Count)]
  public abstract class EpsRankIndicationCountComposer : Composer
  {
    /// <summary>
    /// Report Interval settings.
    /// </summary>
    private readonly IntervalTriggerOnSecondPulse intervalTrigger;

    /// <summary>
    /// Holds the latest Rank 1 information element.
    /// </summary>
    private EpsRankIndication1Count latestEpsRankIndication1Count;

    /// <summary>
    /// Holds the latest Rank 2 information element.
    /// </summary>
    private EpsRankIndication2Count latestEpsRankIndication2Count;

    /// <summary>
    /// Initializes a new instance of the <see cref="EpsRankIndicationCountComposer"/> class.
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1126:PrefixCallsCorrectly", Justification = "Reviewed. Suppression is OK here.")]
    protected EpsRankIndicationCountComposer()
    {
      this.intervalTrigger = new IntervalTriggerOnSecondPulse();

      if (SettingsManager != null)
      {
        var defaultSettingsSet = SettingsManager.GetDefaultSettingsSet(InformationElementIdentity.EpsRankIndication1Count);
        if (defaultSettingsSet != null)
        {
          var composerSettingsParameters = defaultSettingsSet as BaseReportIntervalInSecondsComposerSettingsParameters;
          if (composerSettingsParameters != null)
          {
            this.ComposerSettingsReportIntervalInSeconds = composerSettingsParameters.ReportIntervalInSeconds == 0
                                                         ? null
                                                         : (int?)composerSettingsParameters.ReportIntervalInSeconds;
          }
        }
      }

      //// By default no settings for interval, create every second.
    }

    /// <summary>
    /// Gets ComposerSettingsReportIntervalInSeconds.
    /// </summary>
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
    /// Gets Interval Trigger.
    /// </summary>
    protected IntervalTriggerOnSecondPulse IntervalTrigger
    {
      get
      {
        return this.intervalTrigger;
      }
    }

    /// <summary>
    /// Create the rank 1 count information element as out of context.
    /// </summary>
    /// <param name="utcTime"> Time of creation.</param>
    protected void CreateRank1CountOutOfContext(UtcTime utcTime)
    {
      if (this.LatestEpsRankIndication1Count != null && this.LatestEpsRankIndication1Count.InContext)
      {
        this.LatestEpsRankIndication1Count = new EpsRankIndication1Count(utcTime: utcTime, providerInstanceIdentity: this.ProviderInstanceIdentity);
        this.Send(this.LatestEpsRankIndication1Count);
      }
    }

    /// <summary>
    /// Create the rank 2 count information element as out of context.
    /// </summary>
    /// <param name="utcTime"> Time of creation.</param>
    protected void CreateRank2CountOutOfContext(UtcTime utcTime)
    {
      if (this.LatestEpsRankIndication2Count != null && this.LatestEpsRankIndication2Count.InContext)
      {
        this.LatestEpsRankIndication2Count = new EpsRankIndication2Count(utcTime: utcTime, providerInstanceIdentity: this.ProviderInstanceIdentity);
        this.Send(this.LatestEpsRankIndication2Count);
      }
    }

    /// <summary>
    /// Creates the rank 1 count.
    /// </summary>
    /// <param name="utcTime"> Time of creation.</param>
    /// <param name="value"> The value.</param>
    protected void CreateRank1Count(UtcTime utcTime, int value)
    {
      this.LatestEpsRankIndication1Count = new EpsRankIndication1Count(utcTime: utcTime, providerInstanceIdentity: this.ProviderInstanceIdentity, value: value);
      this.Send(this.LatestEpsRankIndication1Count);
    }

    /// <summary>
    /// Creates the rank 2 count.
    /// </summary>
    /// <param name="utcTime"> Time of creation.</param>
    /// <param name="value"> The value.</param>
    protected void CreateRank2Count(UtcTime utcTime, int value)
    {
      this.LatestEpsRankIndication2Count = new EpsRankIndication2Count(utcTime: utcTime, providerInstanceIdentity: this.ProviderInstanceIdentity, value: value);
      this.Send(this.LatestEpsRankIndication2Count);
    }

    /// <summary>
    /// Gets or sets the latest EpsRankIndication1Count.
    /// </summary>
    protected EpsRankIndication1Count LatestEpsRankIndication1Count
    {
      get { return this.latestEpsRankIndication1Count; }
      private set { this.latestEpsRankIndication1Count = value; }
    }

    /// <summary>
    /// Gets or sets the latest LatestEpsRankIndication2Count.
    /// </summary>
    protected EpsRankIndication2Count LatestEpsRankIndication2Count
    {
      get { return this.latestEpsRankIndication2Count; }
      private set { this.latestEpsRankIndication2Count = value; }
    }
  }
}
