using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
  /// <summary>
  /// Composes information elements for TdscdmaDpchRscp.
  /// </summary>
  [ComposesInformationElement(InformationElementIdentity.TdscdmaDpchRscpAverageInCarrierInServingNodeB)]
  public abstract class TdscdmaDpchRscpAverageComposer : Composer
  {
    #region Constructors

    protected TdscdmaDpchRscpAverageComposer()
    {
    }

    #endregion

    #region Protected Property

    protected TdscdmaDpchRscpAverage LatestTdscdmaDpchRscpAverage
    {
      get;
      private set;
    }

    #endregion

    #region Protected Methods

    /// <summary>
    /// Creates information element.
    /// </summary>
    /// <param name="utcTime">UTC time of first measurement</param>
    /// <param name="value">TdscdmaDpchRscpAverage value that contains measurement over multiple cycles</param>
    protected void Create(UtcTime utcTime, ReceivedSignalCodePower value)
    {
      LatestTdscdmaDpchRscpAverage =
        new TdscdmaDpchRscpAverage(utcTime, ProviderInstanceIdentity, value);
      Send(LatestTdscdmaDpchRscpAverage);
    }

    /// <summary>
    /// Sends an invalid TdscdmaDpchRscpAverage information element, if the previous is valid.
    /// </summary>
    /// <param name="utcTime">UTC time of the invalidation</param>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if ((LatestTdscdmaDpchRscpAverage != null) && LatestTdscdmaDpchRscpAverage.InContext)
      {
        LatestTdscdmaDpchRscpAverage =
          new TdscdmaDpchRscpAverage(utcTime, ProviderInstanceIdentity);
        Send(LatestTdscdmaDpchRscpAverage);
      }
    }

    #endregion

    #region Protected Methods

    /// <summary>
    /// Creates an information element if value changed.
    /// </summary>
    /// <param name="utcTime">UTC time of measurement</param>
    /// <param name="value">TdscdmaDpchRscpAverage value to set.</param>
    protected void CreateIfChanged(UtcTime utcTime,
      ReceivedSignalCodePower value)
    {
      if ((LatestTdscdmaDpchRscpAverage == null) ||
          !LatestTdscdmaDpchRscpAverage.InContext ||
          (LatestTdscdmaDpchRscpAverage.Value.CompareTo(value) != 0))
      {
        Create(utcTime, value);
      }
    }

    #endregion
  }
}
