/*
 * Lets derived composers emit average, maximum and minimum jitter buffer playout delay elements
 * with Duration values, keeping the last element of each kind. Each out-of-context method sends an
 * element with no value only when its own latest element exists and reports InContext.
 * CreateOutOfContext runs the three checks in turn, so one call can send anywhere from zero to
 * three elements.
 */
namespace NORRIRA.InformationElement
{
  using NORRIRA.Business;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.Composer;

  [ComposesInformationElement(InformationElementIdentity.VoipJitterBufferPlayoutDelayAverage)]
  [ComposesInformationElement(InformationElementIdentity.VoipJitterBufferPlayoutDelayMaximum)]
  [ComposesInformationElement(InformationElementIdentity.VoipJitterBufferPlayoutDelayMinimum)]
  public abstract class VoipJitterBufferPlayoutDelayComposer : Composer
  {
    /// <summary>
    /// For example, if only an average has been created, one call sends a single average
    /// out-of-context element. Maximum and minimum are still null, so they send nothing.
    /// </summary>
    protected void CreateOutOfContext(DataModel.UtcTime utcTime)
    {
      CreateVoipJitterBufferPlayoutDelayAverageOutOfContext(utcTime);
      CreateVoipJitterBufferPlayoutDelayMaximumOutOfContext(utcTime);
      CreateVoipJitterBufferPlayoutDelayMinimumOutOfContext(utcTime);
    }

    /// <summary>
    /// Assigns the latest average before sending so that the out-of-context check can see it.
    /// </summary>
    protected void CreateVoipJitterBufferPlayoutDelayAverage(DataModel.UtcTime utcTime, Duration value)
    {
      LatestVoipJitterBufferPlayoutDelayAverage = new VoipJitterBufferPlayoutDelayAverage(utcTime, ProviderInstanceIdentity, value);
      Send(LatestVoipJitterBufferPlayoutDelayAverage);
    }

    /// <summary>
    /// Skipped while no average exists yet, or while the latest one is not in context.
    /// </summary>
    protected void CreateVoipJitterBufferPlayoutDelayAverageOutOfContext(DataModel.UtcTime utcTime)
    {
      if (LatestVoipJitterBufferPlayoutDelayAverage != null && LatestVoipJitterBufferPlayoutDelayAverage.InContext)
      {
        LatestVoipJitterBufferPlayoutDelayAverage = new VoipJitterBufferPlayoutDelayAverage(utcTime, ProviderInstanceIdentity);
        Send(LatestVoipJitterBufferPlayoutDelayAverage);
      }
    }

    /// <summary>
    /// Shared by the average create and out-of-context methods; it is null before the first
    /// average.
    /// </summary>
    protected VoipJitterBufferPlayoutDelayAverage LatestVoipJitterBufferPlayoutDelayAverage { get; private set; }

    /// <summary>
    /// Follows the same rule as the average but uses only the maximum's own latest element.
    /// </summary>
    protected void CreateVoipJitterBufferPlayoutDelayMaximumOutOfContext(DataModel.UtcTime utcTime)
    {
      if (LatestVoipJitterBufferPlayoutDelayMaximum != null && LatestVoipJitterBufferPlayoutDelayMaximum.InContext)
      {
        LatestVoipJitterBufferPlayoutDelayMaximum = new VoipJitterBufferPlayoutDelayMaximum(utcTime, ProviderInstanceIdentity);
        Send(LatestVoipJitterBufferPlayoutDelayMaximum);
      }
    }

    protected void CreateVoipJitterBufferPlayoutDelayMaximum(DataModel.UtcTime utcTime, Duration value)
    {
      LatestVoipJitterBufferPlayoutDelayMaximum = new VoipJitterBufferPlayoutDelayMaximum(utcTime, ProviderInstanceIdentity, value);
      Send(LatestVoipJitterBufferPlayoutDelayMaximum);
    }

    /// <summary>
    /// Null before the first maximum; only the two maximum methods change it.
    /// </summary>
    protected VoipJitterBufferPlayoutDelayMaximum LatestVoipJitterBufferPlayoutDelayMaximum { get; private set; }

    /// <summary>
    /// Follows the same rule for the minimum. Its state is independent of the average and the
    /// maximum.
    /// </summary>
    protected void CreateVoipJitterBufferPlayoutDelayMinimumOutOfContext(DataModel.UtcTime utcTime)
    {
      if (LatestVoipJitterBufferPlayoutDelayMinimum != null && LatestVoipJitterBufferPlayoutDelayMinimum.InContext)
      {
        LatestVoipJitterBufferPlayoutDelayMinimum = new VoipJitterBufferPlayoutDelayMinimum(utcTime, ProviderInstanceIdentity);
        Send(LatestVoipJitterBufferPlayoutDelayMinimum);
      }
    }

    protected void CreateVoipJitterBufferPlayoutDelayMinimum(DataModel.UtcTime utcTime, Duration value)
    {
      LatestVoipJitterBufferPlayoutDelayMinimum = new VoipJitterBufferPlayoutDelayMinimum(utcTime, ProviderInstanceIdentity, value);
      Send(LatestVoipJitterBufferPlayoutDelayMinimum);
    }

    /// <summary>
    /// Null before the first minimum; only the two minimum methods change it.
    /// </summary>
    protected VoipJitterBufferPlayoutDelayMinimum LatestVoipJitterBufferPlayoutDelayMinimum { get; private set; }
  }
}
