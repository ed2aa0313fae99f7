/*
 * Keeps the last TD-SCDMA network mode of operation element this composer sent. CreateIfChanged
 * first turns the raw byte into the enum, then sends only when there is no last element, the last
 * one is out of context, or the mode differs. CreateOutOfContext sends an element with no value
 * once, only while the last one is in context. Both paths update the field before Send.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement(InformationElementIdentity.TdscdmaNetworkModeOfOperation)]
  public abstract class TdscdmaNetworkModeOfOperationComposer : Composer
  {
    #region Fields

    /// <summary>
    /// Null until the first send; it is read by both public paths to suppress repeats.
    /// </summary>
    private TdscdmaNetworkModeOfOperation latestTdscdmaNetworkModeOfOperation;

    #endregion

    #region Methods

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if (LatestTdscdmaNetworkModeOfOperation != null)
      {
        if (LatestTdscdmaNetworkModeOfOperation.InContext)
        {
          LatestTdscdmaNetworkModeOfOperation = new TdscdmaNetworkModeOfOperation(utcTime, ProviderInstanceIdentity);
          Send(LatestTdscdmaNetworkModeOfOperation);
        }
      }
    }

    protected void CreateIfChanged(UtcTime utcTime, byte value)
    {
      // A byte that is not defined in NetworkModeOfOperationValue is dropped: nothing is sent, and
      // the latest element keeps its old value and context.
      if (Enum.IsDefined(typeof (NetworkModeOfOperationValue), (int) value))
      {
        NetworkModeOfOperationValue information = (NetworkModeOfOperationValue) value;
        // Example: the last element is NetworkModeOfOperation1 in context; a second
        // NetworkModeOfOperation1 is skipped and NetworkModeOfOperation2 is sent. After
        // CreateOutOfContext, even NetworkModeOfOperation1 is sent again.
        if ((LatestTdscdmaNetworkModeOfOperation == null) ||
            !LatestTdscdmaNetworkModeOfOperation.InContext ||
            (0 != LatestTdscdmaNetworkModeOfOperation.Value.CompareTo(information)))
        {
          Create(utcTime, information);
        }
      }
    }

    #endregion

    #region Properties

    protected TdscdmaNetworkModeOfOperation LatestTdscdmaNetworkModeOfOperation
    {
      get { return latestTdscdmaNetworkModeOfOperation; }
      private set { latestTdscdmaNetworkModeOfOperation = value; }
    }

    #endregion

    #region Private methods

    private void Create(UtcTime utcTime, NetworkModeOfOperationValue value)
    {
      LatestTdscdmaNetworkModeOfOperation = new TdscdmaNetworkModeOfOperation(utcTime, ProviderInstanceIdentity, value);
      Send(LatestTdscdmaNetworkModeOfOperation);
    }

    #endregion
  }
}
