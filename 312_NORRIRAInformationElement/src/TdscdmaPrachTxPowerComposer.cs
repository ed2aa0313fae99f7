using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
  /// <summary>
  /// Composes information elements for TdscdmaPrachTxPower.
  /// </summary>
  [ComposesInformationElement(InformationElementIdentity.TdscdmaPrachTxPower)]
  public abstract class TdscdmaPrachTxPowerComposer : Composer
  {
    #region Constructors

    protected TdscdmaPrachTxPowerComposer()
    {
    }

    #endregion

    #region Protected Property

    protected TdscdmaPrachTxPower LatestTdscdmaPrachTxPower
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
    /// <param name="value">TdscdmaPrachTxPower value that contains measurement over multiple cycles</param>
    protected void Create(UtcTime utcTime, NORRIRA.Business.TdscdmaUeTxPower value)
    {
      LatestTdscdmaPrachTxPower =
        new TdscdmaPrachTxPower(utcTime, ProviderInstanceIdentity, value);
      Send(LatestTdscdmaPrachTxPower);
    }

    /// <summary>
    /// Sends an invalid TdscdmaPrachTxPower information element, if the previous is valid.
    /// </summary>
    /// <param name="utcTime">UTC time of the invalidation</param>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if ((LatestTdscdmaPrachTxPower != null) && LatestTdscdmaPrachTxPower.InContext)
      {
        LatestTdscdmaPrachTxPower =
          new TdscdmaPrachTxPower(utcTime, ProviderInstanceIdentity);
        Send(LatestTdscdmaPrachTxPower);
      }
    }

    #endregion

    #region Protected Methods

    /// <summary>
    /// Creates an information element if value changed.
    /// </summary>
    /// <param name="utcTime">UTC time of measurement</param>
    /// <param name="value">TdscdmaPrachTxPower value to set.</param>
    protected void CreateIfChanged(UtcTime utcTime,
      NORRIRA.Business.TdscdmaUeTxPower value)
    {
      if ((LatestTdscdmaPrachTxPower == null) ||
          !LatestTdscdmaPrachTxPower.InContext ||
          (LatestTdscdmaPrachTxPower.Value.CompareTo(value) != 0))
      {
        Create(utcTime, value);
      }
    }

    #endregion
  }
}
