/*
 * Sends a new count element when the count changes and a value-less one when the last element
 * leaves context, keeping the last element sent in one field. CreateIfChanged skips sending only
 * when the latest element is in context and CompareTo returns 0. The first call, or any call after
 * going out of context, therefore always sends. CreateOutOfContext does nothing unless the latest
 * element is in context.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement(InformationElementIdentity.CdmaNsCountIE)]
  public abstract class CdmaNeighborSetCountComposer : Composer
  {
    private CdmaNeighborSetCount _cdmaNeighborSetCount;

    protected CdmaNeighborSetCount LatestCdmaNeighborSetCount
    {
      get
      {
        return _cdmaNeighborSetCount;
      }
      private set
      {
        _cdmaNeighborSetCount = value;
      }
    }

    private void Create(UtcTime utcTime, int value)
    {
      LatestCdmaNeighborSetCount = new CdmaNeighborSetCount(utcTime, this.ProviderInstanceIdentity, value);
      Send(LatestCdmaNeighborSetCount);
    }

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if (LatestCdmaNeighborSetCount != null && LatestCdmaNeighborSetCount.InContext)
      {
        LatestCdmaNeighborSetCount = new CdmaNeighborSetCount(utcTime, this.ProviderInstanceIdentity);
        Send(LatestCdmaNeighborSetCount);
      }
    }

    protected void CreateIfChanged(UtcTime utcTime, int value)
    {
      if (LatestCdmaNeighborSetCount != null && LatestCdmaNeighborSetCount.InContext && LatestCdmaNeighborSetCount.Value.CompareTo(value) == 0)
        return;
      Create(utcTime, value);
    }
  }
}
