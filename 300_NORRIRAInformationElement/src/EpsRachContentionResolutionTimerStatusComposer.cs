namespace NORRIRA.InformationElement
{
  using System;
  using NORRIRA.IdentityRepository;
  using NORRIRA.DataModel;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.Refinement.Composer;

  /// <summary>
  /// Abstract base class for composing EpsRachContentionResolutionTimerStatus messages from events in source domain.
  /// </summary>
  [ComposesInformationElement(InformationElementIdentity.EpsRachContentionResolutionTimerStatus)]
  public abstract class EpsRachContentionResolutionTimerStatusComposer : Composer
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="EpsRachContentionResolutionTimerStatusComposer" /> class.
    /// </summary>
    protected EpsRachContentionResolutionTimerStatusComposer()
    {
    }

    /// <summary>
    /// Gets the latest EpsRachContentionResolutionTimerStatus information element, that this composer has sent,
    /// regardless of if it is still considered valid.
    /// </summary>
    protected EpsRachContentionResolutionTimerStatus LatestEpsRachContentionResolutionTimerStatus { get; private set; }

    /// <summary>
    /// Creates the new information element if the value differs from that of the latest created.
    /// </summary>
    /// <param name="utcTime">The UTC time.</param>
    /// <param name="value">The value.</param>
    protected void CreateIfChanged(UtcTime utcTime, EpsRachContentionResolutionTimerStatusValue value)
    {
      if ((InformationElement.IsNotNullAndInContext(LatestEpsRachContentionResolutionTimerStatus)) && LatestEpsRachContentionResolutionTimerStatus.Value.CompareTo(value) == 0)
      {
        return;
      }

      LatestEpsRachContentionResolutionTimerStatus = new EpsRachContentionResolutionTimerStatus(utcTime, ProviderInstanceIdentity, value);
      Send(LatestEpsRachContentionResolutionTimerStatus);
    }

    /// <summary>
    /// Creates a new information element if the latest created is in context, in which case it
    /// create the new information element out of context.
    /// </summary>
    /// <param name="utcTime">The UTC time.</param>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if (InformationElement.IsNotNullAndInContext(LatestEpsRachContentionResolutionTimerStatus))
      {
        LatestEpsRachContentionResolutionTimerStatus = new EpsRachContentionResolutionTimerStatus(utcTime, ProviderInstanceIdentity);
        Send(LatestEpsRachContentionResolutionTimerStatus);
      }
    }
  }
}
