/*
 * Sends a new channel-number list element when the numbers differ from the last one sent, or a
 * value-less one when that last one leaves context. The latest element sits in one private field.
 * CreateIfChanged skips sending only when that element is in context and
 * ListComparer.CompareEnumerables returns 0 against the new list. Otherwise Create replaces the
 * stored element and sends it.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement(InformationElementIdentity.CdmaNsChannelNumIE)]
  public abstract class CdmaNeighborSetChannelNumberComposer : Composer
  {
    private CdmaNeighborSetChannelNumber _cdmaNeighborSetChannelNumber;

    protected CdmaNeighborSetChannelNumber LatestCdmaNeighborSetChannelNumber
    {
      get
      {
        return _cdmaNeighborSetChannelNumber;
      }
      private set
      {
        _cdmaNeighborSetChannelNumber = value;
      }
    }

    private void Create(UtcTime utcTime, IEnumerable<CdmaChannelNumber> value)
    {
      LatestCdmaNeighborSetChannelNumber = new CdmaNeighborSetChannelNumber(utcTime, this.ProviderInstanceIdentity, value);
      Send(LatestCdmaNeighborSetChannelNumber);
    }

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      // Returns early when there is no element yet or it is already out of context, so at most one
      // out-of-context element follows each in-context one.
      if (LatestCdmaNeighborSetChannelNumber == null || !LatestCdmaNeighborSetChannelNumber.InContext)
        return;
      LatestCdmaNeighborSetChannelNumber = new CdmaNeighborSetChannelNumber(utcTime, this.ProviderInstanceIdentity);
      Send(LatestCdmaNeighborSetChannelNumber);
    }

    protected void CreateIfChanged(UtcTime utcTime, IEnumerable<CdmaChannelNumber> value)
    {
      // Both conditions must hold to skip, so the first call and the first call after going out of
      // context always send.
      if (LatestCdmaNeighborSetChannelNumber != null && LatestCdmaNeighborSetChannelNumber.InContext &&
          ListComparer.CompareEnumerables(LatestCdmaNeighborSetChannelNumber.Value, value) == 0)
        return;
      Create(utcTime, value);
    }
  }
}
