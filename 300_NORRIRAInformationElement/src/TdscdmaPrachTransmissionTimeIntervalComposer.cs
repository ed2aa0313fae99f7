namespace NORRIRA.InformationElement
{
  using System;
  using NORRIRA.IdentityRepository;
  using NORRIRA.DataModel;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.Refinement.Composer;

  /// <summary>
  /// Abstract base class for composing TdscdmaPrachTransmissionTimeInterval messages from events in source domain.
  /// </summary>
  [ComposesInformationElement(InformationElementIdentity.TdscdmaPrachTransmissionTimeInterval)]
  public abstract class TdscdmaPrachTransmissionTimeIntervalComposer : Composer
  {

    /// <summary>
    /// Initializes a new instance of the <see cref="TdscdmaPrachTransmissionTimeIntervalComposer" /> class.
    /// </summary>
    protected TdscdmaPrachTransmissionTimeIntervalComposer()
    {
    }

    /// <summary>
    /// Gets the latest TdscdmaPrachTransmissionTimeInterval information element, that this composer has sent,
    /// regardless of if it is still considered valid.
    /// </summary>
    protected TdscdmaPrachTransmissionTimeInterval LatestTdscdmaPrachTransmissionTimeInterval { get; private set; }

    /// <summary>
    /// Creates the new information element if the value differs from that of the latest created.
    /// </summary>
    /// <param name="utcTime">The UTC time.</param>
    /// <param name="value">The value.</param>
    protected void CreateIfChanged(UtcTime utcTime, int value)
    {
      if ((InformationElement.IsNotNullAndInContext(LatestTdscdmaPrachTransmissionTimeInterval)) &&	(LatestTdscdmaPrachTransmissionTimeInterval.Value.CompareTo(value) == 0))
      {
        return;
      }

      LatestTdscdmaPrachTransmissionTimeInterval = new TdscdmaPrachTransmissionTimeInterval(utcTime, ProviderInstanceIdentity, value);
      Send(LatestTdscdmaPrachTransmissionTimeInterval);
    }

    /// <summary>
    /// Creates a new information element if the latest created is in context, in which case it
    /// create the new information element out of context.
    /// </summary>
    /// <param name="utcTime">The UTC time.</param>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if (InformationElement.IsNotNullAndInContext(LatestTdscdmaPrachTransmissionTimeInterval))
      {
        LatestTdscdmaPrachTransmissionTimeInterval = new TdscdmaPrachTransmissionTimeInterval(utcTime, ProviderInstanceIdentity);
        Send(LatestTdscdmaPrachTransmissionTimeInterval);
      }
    }
  }
}
