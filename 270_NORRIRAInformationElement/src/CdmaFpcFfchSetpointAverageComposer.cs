/*
 * Base for composers of CdmaFpcFfchSetpointAverage that tracks the last element it sent. Every
 * Create call sends a fresh element with the given value, with no check against the previous one.
 * CreateOutOfContext marks the loss of context by sending a value-less element only if the last
 * element is still in context.
 */
namespace NORRIRA.InformationElement
{
  using System;
  using Refinement.Composer;
  using DataModel;
  using IdentityRepository;

  [ComposesInformationElement(InformationElementIdentity.CdmaFpcFfchSetpointAverage)]
  public abstract class CdmaFpcFfchSetpointAverageComposer : Composer
  {
    #region Private Fields

    private CdmaFpcFfchSetpointAverage _latestCdmaFpcFfchSetpointAverage;

    #endregion // Private Fields

    #region Protected Properties

    protected CdmaFpcFfchSetpointAverage LatestCdmaFpcFfchSetpointAverage
    {
      get { return _latestCdmaFpcFfchSetpointAverage; }
      private set { _latestCdmaFpcFfchSetpointAverage = value; }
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
      // The element is stored before Send, so a later CreateOutOfContext sees it as the latest.
      LatestCdmaFpcFfchSetpointAverage = new CdmaFpcFfchSetpointAverage(utcTime, ProviderInstanceIdentity, value);
      Send(LatestCdmaFpcFfchSetpointAverage);
    }

    /// <summary>
    /// Create the out of context element
    /// </summary>
    /// <param name="utcTime"></param>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      // This needs an earlier element that is still in context, otherwise nothing is sent.
      if (LatestCdmaFpcFfchSetpointAverage != null &&
          LatestCdmaFpcFfchSetpointAverage.InContext)
      {
        LatestCdmaFpcFfchSetpointAverage = new CdmaFpcFfchSetpointAverage(utcTime, ProviderInstanceIdentity);
        Send(LatestCdmaFpcFfchSetpointAverage);
      }
    }
    #endregion // Protected Methods
  }
}
