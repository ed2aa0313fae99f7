/*
 * Base for composers of CdmaFfchRate that remembers the last element sent and sends a new one only
 * when the state changes. A subclass calls CreateIfChanged for each decoded rate and
 * CreateOutOfContext when the rate no longer applies. Both store the new element before sending
 * it.
 */
namespace NORRIRA.InformationElement
{
  using System;
  using Refinement.Composer;
  using DataModel;
  using IdentityRepository;

  [ComposesInformationElement(InformationElementIdentity.CdmaFfchRate)]
  public abstract class CdmaFfchRateComposer : Composer
  {
    #region Private Fields

    private CdmaFfchRate _latestCdmaFfchRate;

    #endregion

    #region Protected Properties

    protected CdmaFfchRate LatestCdmaFfchRate
    {
      get { return _latestCdmaFfchRate; }
      private set { _latestCdmaFfchRate = value; }
    }

    #endregion

    #region Protected Methods

    /// <summary>
    /// Create the out of context element
    /// </summary>
    /// <param name="utcTime"></param>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      // Nothing is sent if no element exists yet or the last one is already out of context.
      if (LatestCdmaFfchRate != null && LatestCdmaFfchRate.InContext)
      {
        LatestCdmaFfchRate = new CdmaFfchRate(utcTime, ProviderInstanceIdentity);
        Send(LatestCdmaFfchRate);
      }
    }

    /// <summary>
    /// Create a new InfoElement and set if the value is changed
    /// </summary>
    /// <param name="utcTime"></param>
    /// <param name="value"></param>
    protected void CreateIfChanged(UtcTime utcTime, Byte value)
    {
      // If 3 was last sent and is in context, a value of 3 sends nothing, while 4 sends a new
      // element.
      if (LatestCdmaFfchRate == null ||
          LatestCdmaFfchRate.InContext == false ||
          LatestCdmaFfchRate.Value.CompareTo(value) != 0)
      {
        LatestCdmaFfchRate = new CdmaFfchRate(utcTime, ProviderInstanceIdentity, value);
        Send(LatestCdmaFfchRate);
      }
    }

    #endregion
  }
}
