// Written: the reverse fundamental channel's twin of CdmaFfchTrafficTypeComposer (CdmaFfch -> CdmaRfch), which 311's
// CdmaRfchTrafficTypeComposer derives from and which stood nowhere.
namespace NORRIRA.InformationElement
{
  using Refinement.Composer;
  using DataModel;
  using IdentityRepository;
  using Refinement.Utility;

  /// <summary>
  /// Base for traffic type composers. Subclasses supply values, and this class decides when an item
  /// is sent.
  /// </summary>
  [ComposesInformationElement(InformationElementIdentity.CdmaRfchTrafficType)]
  public abstract class CdmaRfchTrafficTypeComposer : Composer
  {
    #region Private Fields

    private CdmaRfchTrafficType _latestCdmaRfchTrafficType;

    #endregion // Private Fields

    #region Protected Properties

    protected CdmaRfchTrafficType LatestCdmaRfchTrafficType
    {
      get { return _latestCdmaRfchTrafficType; }
      private set { _latestCdmaRfchTrafficType = value; }
    }

    #endregion // Protected Properties

    #region Protected Methods

    /// <summary>
    /// Create the out of context element
    /// </summary>
    /// <param name="utcTime"></param>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      // Skipped when nothing has been sent yet, so an out-of-context item never goes out without
      // an earlier value.
      if (LatestCdmaRfchTrafficType != null &&
          LatestCdmaRfchTrafficType.InContext)
      {
        LatestCdmaRfchTrafficType = new CdmaRfchTrafficType(utcTime, ProviderInstanceIdentity);
        Send(LatestCdmaRfchTrafficType);
      }
    }

    /// <summary>
    /// Create a new InfoElement and set if the value is changed
    /// </summary>
    /// <param name="utcTime"></param>
    /// <param name="value"></param>
    protected void CreateIfChanged(UtcTime utcTime, TrafficChannelTable value)
    {
      // An item is dropped only when it is in context and its enumeration value compares equal to
      // the new one. Otherwise a new item is sent.
      if (LatestCdmaRfchTrafficType == null ||
          LatestCdmaRfchTrafficType.InContext == false ||
          LatestCdmaRfchTrafficType.Value.CompareTo(value) != 0)
      {
        // Stored before sending so the next comparison uses this value.
        LatestCdmaRfchTrafficType = new CdmaRfchTrafficType(utcTime, ProviderInstanceIdentity, value);
        Send(LatestCdmaRfchTrafficType);
      }
    }

    #endregion // Protected Methods
  }
}
