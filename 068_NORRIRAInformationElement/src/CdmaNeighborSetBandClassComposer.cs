/*
 * Builds band-class list elements and sends one only when the reported state changes, keeping the
 * last one sent in a private field. CreateIfChanged returns without sending when the latest
 * element is in context and equals the new values element by element, in order. CreateOutOfContext
 * sends a value-less element only when the latest one is in context, so repeated calls send it
 * once. Each new element replaces the stored one before it is sent.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement(InformationElementIdentity.CdmaNsBandClassIE)]
  public abstract class CdmaNeighborSetBandClassComposer : Composer
  {
    private CdmaNeighborSetBandClass _cdmaNeighborSetBandClass;

    protected CdmaNeighborSetBandClass LatestCdmaNeighborSetBandClass
    {
      get
      {
        return _cdmaNeighborSetBandClass;
      }
      private set
      {
        _cdmaNeighborSetBandClass = value;
      }
    }

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if (LatestCdmaNeighborSetBandClass != null && LatestCdmaNeighborSetBandClass.InContext)
      {
        LatestCdmaNeighborSetBandClass = new CdmaNeighborSetBandClass(utcTime, this.ProviderInstanceIdentity);
        Send(LatestCdmaNeighborSetBandClass);
      }
    }

    private void Create(UtcTime utcTime, IEnumerable<byte?> value)
    {
      LatestCdmaNeighborSetBandClass = new CdmaNeighborSetBandClass(utcTime, this.ProviderInstanceIdentity, value);
      Send(LatestCdmaNeighborSetBandClass);
    }

    protected void CreateIfChanged(UtcTime utcTime, IEnumerable<byte?> value)
    {
      // With no element yet, or one out of context, the comparison is skipped and a new element is
      // always created.
      if (LatestCdmaNeighborSetBandClass != null && LatestCdmaNeighborSetBandClass.InContext && LatestCdmaNeighborSetBandClass.Value.SequenceEqual<byte?>(value))
        return;
      Create(utcTime, value);
    }
  }
}
