// Written: the reverse fundamental channel's twin of CdmaFfchRateComposer (CdmaFfch -> CdmaRfch), which 311's
// CdmaRfchRateComposer derives from and which stood nowhere.
namespace NORRIRA.InformationElement
{
  using System;
  using Refinement.Composer;
  using DataModel;
  using IdentityRepository;

  [ComposesInformationElement(InformationElementIdentity.CdmaRfchRate)]
  public abstract class CdmaRfchRateComposer : Composer
  {
    #region Private Fields

    private CdmaRfchRate _latestCdmaRfchRate;

    #endregion

    #region Protected Properties

    protected CdmaRfchRate LatestCdmaRfchRate
    {
      get { return _latestCdmaRfchRate; }
      private set { _latestCdmaRfchRate = value; }
    }

    #endregion

    #region Protected Methods

    /// <summary>
    /// Create the out of context element
    /// </summary>
    /// <param name="utcTime"></param>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      // Nothing is sent before the first value, or while the latest item is already out of
      // context.
      if (LatestCdmaRfchRate != null && LatestCdmaRfchRate.InContext)
      {
        LatestCdmaRfchRate = new CdmaRfchRate(utcTime, ProviderInstanceIdentity);
        Send(LatestCdmaRfchRate);
      }
    }

    /// <summary>
    /// Create a new InfoElement and set if the value is changed
    /// </summary>
    /// <param name="utcTime"></param>
    /// <param name="value"></param>
    protected void CreateIfChanged(UtcTime utcTime, Byte value)
    {
      // Sends when there is no earlier item, when the earlier one is out of context, or when the
      // value differs. A repeated equal value while in context sends nothing.
      if (LatestCdmaRfchRate == null ||
          LatestCdmaRfchRate.InContext == false ||
          LatestCdmaRfchRate.Value.CompareTo(value) != 0)
      {
        // The new item becomes the reference for the next change check.
        LatestCdmaRfchRate = new CdmaRfchRate(utcTime, ProviderInstanceIdentity, value);
        Send(LatestCdmaRfchRate);
      }
    }

    #endregion
  }
}
