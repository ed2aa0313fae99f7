/*
 * Base for composers of CdmaFfchTrafficType that keeps the last element sent and sends a new one
 * only when the state changes. Subclasses report each decoded traffic type through CreateIfChanged
 * and loss of context through CreateOutOfContext. Each method stores the new element as the latest
 * before it is sent.
 */
namespace NORRIRA.InformationElement
{
  using Refinement.Composer;
  using DataModel;
  using IdentityRepository;
  using Refinement.Utility;

  [ComposesInformationElement(InformationElementIdentity.CdmaFfchTrafficType)]
  public abstract class CdmaFfchTrafficTypeComposer : Composer
  {
    #region Private Fields

    private CdmaFfchTrafficType _latestCdmaFfchTrafficType;

    #endregion // Private Fields

    #region Protected Properties

    protected CdmaFfchTrafficType LatestCdmaFfchTrafficType
    {
      get { return _latestCdmaFfchTrafficType; }
      private set { _latestCdmaFfchTrafficType = value; }
    }

    #endregion // Protected Properties

    #region Protected Methods

    /// <summary>
    /// Create the out of context element
    /// </summary>
    /// <param name="utcTime"></param>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      // A value-less element is sent only if one was sent before and is still in context, so this
      // does nothing before the first value arrives.
      if (LatestCdmaFfchTrafficType != null &&
          LatestCdmaFfchTrafficType.InContext)
      {
        LatestCdmaFfchTrafficType = new CdmaFfchTrafficType(utcTime, ProviderInstanceIdentity);
        Send(LatestCdmaFfchTrafficType);
      }
    }

    /// <summary>
    /// Create a new InfoElement and set if the value is changed
    /// </summary>
    /// <param name="utcTime"></param>
    /// <param name="value"></param>
    protected void CreateIfChanged(UtcTime utcTime, TrafficChannelTable value)
    {
      // CompareTo finds equal values. A new element goes out when none exists, when the last one
      // is out of context, or when the value differs.
      if (LatestCdmaFfchTrafficType == null ||
          LatestCdmaFfchTrafficType.InContext == false ||
          LatestCdmaFfchTrafficType.Value.CompareTo(value) != 0)
      {
        LatestCdmaFfchTrafficType = new CdmaFfchTrafficType(utcTime, ProviderInstanceIdentity, value);
        Send(LatestCdmaFfchTrafficType);
      }
    }

    #endregion // Protected Methods
  }
}
