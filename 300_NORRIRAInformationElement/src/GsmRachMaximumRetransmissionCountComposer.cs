namespace NORRIRA.InformationElement
{
  using NORRIRA.IdentityRepository;
  using NORRIRA.DataModel;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.Refinement.Composer;

  /// <summary>
  /// Abstract base class for composing GsmRachMaximumRetransmissionCount messages from events in source domain.
  /// </summary>
  [ComposesInformationElement(InformationElementIdentity.GsmRachMaximumRetransmissionCount)]
  public abstract class GsmRachMaximumRetransmissionCountComposer : Composer
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="GsmRachMaximumRetransmissionCountComposer" /> class.
    /// </summary>
    protected GsmRachMaximumRetransmissionCountComposer()
    {
    }

    /// <summary>
    /// Gets the latest GsmRachMaximumRetransmissionCount information element, that this composer has sent,
    /// regardless of if it is still considered valid.
    /// </summary>
    protected GsmRachMaximumRetransmissionCount LatestGsmRachMaximumRetransmissionCount { get; private set; }

    /// <summary>
    /// Creates a new information element.
    /// </summary>
    /// <param name="utcTime">The UTC time.</param>
    /// <param name="value">The value.</param>
    protected void Create(UtcTime utcTime, byte value)
    {
      LatestGsmRachMaximumRetransmissionCount = new GsmRachMaximumRetransmissionCount(utcTime, ProviderInstanceIdentity, value);
      Send(LatestGsmRachMaximumRetransmissionCount);
    }

    /// <summary>
    /// Creates a new information element if the latest created is in context, in which case it
    /// create the new information element out of context.
    /// </summary>
    /// <param name="utcTime">The UTC time.</param>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if (InformationElement.IsNotNullAndInContext(LatestGsmRachMaximumRetransmissionCount))
      {
        LatestGsmRachMaximumRetransmissionCount = new GsmRachMaximumRetransmissionCount(utcTime, ProviderInstanceIdentity);
        Send(LatestGsmRachMaximumRetransmissionCount);
      }
    }
  }
}
