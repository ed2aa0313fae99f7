using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
  /// <summary>
  /// Composer for TdscdmaDpchRscpWorst
  /// </summary>
  [ComposesInformationElement(InformationElementIdentity.TdscdmaDpchRscpWorstBtsCarrier)]
  public abstract class TdscdmaDpchRscpWorstComposer : Composer
  {
    #region Constructors

    protected TdscdmaDpchRscpWorstComposer()
    {
    }

    #endregion

    #region Protected Property

    protected TdscdmaDpchRscpWorst LatestTdscdmaDpchRscpWorst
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
      LatestTdscdmaDpchRscpWorst =
        new TdscdmaDpchRscpWorst(utcTime, ProviderInstanceIdentity, value);
      Send(LatestTdscdmaDpchRscpWorst);
    }

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if ((LatestTdscdmaDpchRscpWorst != null) && LatestTdscdmaDpchRscpWorst.InContext) 
      {
        LatestTdscdmaDpchRscpWorst =
          new TdscdmaDpchRscpWorst(utcTime, ProviderInstanceIdentity);
        Send(LatestTdscdmaDpchRscpWorst);
      }
    }

    #endregion

    #region Protected Methods

    /// <summary>
    /// Creates an information element if value changed.
    /// </summary>
    /// <param name="utcTime">UTC time of measurement</param>
    /// <param name="value">TdscdmaDpchRscpWorst value to set.</param>
    protected void CreateIfChanged(UtcTime utcTime, ReceivedSignalCodePower value)
    {
      if ((LatestTdscdmaDpchRscpWorst == null) ||
          !LatestTdscdmaDpchRscpWorst.InContext ||
          (LatestTdscdmaDpchRscpWorst.Value.CompareTo(value) != 0))
      {
        Create(utcTime, value);
      }
    }

    #endregion
  }
}
