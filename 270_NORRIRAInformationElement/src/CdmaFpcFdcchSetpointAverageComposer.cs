/*
 * Base for composers of CdmaFpcFdcchSetpointAverage that holds the last element sent. Create
 * builds and sends an element on every call, even when the value repeats. CreateOutOfContext sends
 * a value-less element only while the last element is still in context.
 */
namespace NORRIRA.InformationElement
{
  using System;
  using Refinement.Composer;
  using DataModel;
  using IdentityRepository;

  [ComposesInformationElement(InformationElementIdentity.CdmaFpcFdcchSetpointAverage)]
  public abstract class CdmaFpcFdcchSetpointAverageComposer : Composer
  {
    #region Private Fields

    private CdmaFpcFdcchSetpointAverage _latestCdmaFpcFdcchSetpointAverage;

    #endregion // Private Fields

    #region Protected Properties

    protected CdmaFpcFdcchSetpointAverage LatestCdmaFpcFdcchSetpointAverage
    {
      get { return _latestCdmaFpcFdcchSetpointAverage; }
      private set { _latestCdmaFpcFdcchSetpointAverage = value; }
    }

    #endregion // Protected Properties

    #region Protected Methods

    /// <summary>
    /// Create a new InfoElement with the given value
    /// </summary>
    /// <param name="utcTime"></param>
    /// <param name="value"></param>
    protected void Create(UtcTime utcTime, Double value)
    {
      // The new element is stored as the latest before it is sent, so CreateOutOfContext checks
      // against it.
      LatestCdmaFpcFdcchSetpointAverage = new CdmaFpcFdcchSetpointAverage(utcTime, ProviderInstanceIdentity, value);
      Send(LatestCdmaFpcFdcchSetpointAverage);
    }

    /// <summary>
    /// Create the out of context element
    /// </summary>
    /// <param name="utcTime"></param>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      // This is skipped when nothing has been created yet or the last element is already out of
      // context.
      if (LatestCdmaFpcFdcchSetpointAverage != null &&
          LatestCdmaFpcFdcchSetpointAverage.InContext)
      {
        LatestCdmaFpcFdcchSetpointAverage = new CdmaFpcFdcchSetpointAverage(utcTime, ProviderInstanceIdentity);
        Send(LatestCdmaFpcFdcchSetpointAverage);
      }
    }
    #endregion // Protected Methods
  }
}
