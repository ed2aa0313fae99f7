using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
  /// <summary>
  /// Composer for TdscdmaDpchRscpBest
  /// </summary>
  [ComposesInformationElement(InformationElementIdentity.TdscdmaDpchRscpBestBtsCarrier)]
  public abstract class TdscdmaDpchRscpBestComposer : Composer
  {
    #region Constructors
	
	protected TdscdmaDpchRscpBestComposer()
	  {}
    #endregion

    #region Protected Property

    protected TdscdmaDpchRscpBest LatestTdscdmaDpchRscpBest
    {
      get;
      private set;
    }

    #endregion

    #region Protected Methods

    /// <summary>
    /// Creates information element.
    /// </summary>
    /// <param name="utcTime">UTC time for first measurement</param>
    /// <param name="value">The value for this information element</param>
    protected void Create(UtcTime utcTime, ReceivedSignalCodePower value)
    {
      LatestTdscdmaDpchRscpBest =
        new TdscdmaDpchRscpBest(utcTime, ProviderInstanceIdentity, value);
      Send(LatestTdscdmaDpchRscpBest);
    }

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if ((LatestTdscdmaDpchRscpBest != null) && LatestTdscdmaDpchRscpBest.InContext)
      {
        LatestTdscdmaDpchRscpBest =
          new TdscdmaDpchRscpBest(utcTime, ProviderInstanceIdentity);
        Send(LatestTdscdmaDpchRscpBest);
      }
    }

    #endregion

    #region Protected Methods

    /// <summary>
    /// Creates an information element if value changed.
    /// </summary>
    /// <param name="utcTime">UTC time of measurement</param>
    /// <param name="value">TdscdmaDpchRscpBest value to set.</param>
    protected void CreateIfChanged(UtcTime utcTime, ReceivedSignalCodePower value)
    {
      if ((LatestTdscdmaDpchRscpBest == null) ||
          !LatestTdscdmaDpchRscpBest.InContext ||
          (LatestTdscdmaDpchRscpBest.Value.CompareTo(value) != 0))
      {
        Create(utcTime, value);
      }
    }
    #endregion
  }
}
