/*
 * Sends a new cell-name list element only when the names change or the element drops out of
 * context, keeping the last one sent. CreateIfChanged compares the new names in order against an
 * in-context latest element and returns on a match. CreateOutOfContext sends a value-less element
 * only after an in-context one, so repeated calls while out of context send nothing.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement(InformationElementIdentity.CdmaNsCellNameIE)]
  public abstract class CdmaNeighborSetCellNameComposer : Composer
  {
    private CdmaNeighborSetCellName _cdmaNeighborSetCellName;

    protected CdmaNeighborSetCellName LatestCdmaNeighborSetCellName
    {
      get
      {
        return _cdmaNeighborSetCellName;
      }
      private set
      {
        _cdmaNeighborSetCellName = value;
      }
    }

    protected void CreateIfChanged(UtcTime utcTime, IEnumerable<string> value)
    {
      if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCdmaNeighborSetCellName) &&
          LatestCdmaNeighborSetCellName.Value.SequenceEqual(value))
        return;
      // The stored element is replaced before Send, so the next comparison runs against the names
      // just sent.
      LatestCdmaNeighborSetCellName = new CdmaNeighborSetCellName(utcTime, ProviderInstanceIdentity, value);
      Send(LatestCdmaNeighborSetCellName);
    }

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCdmaNeighborSetCellName))
        return;
      LatestCdmaNeighborSetCellName = new CdmaNeighborSetCellName(utcTime, ProviderInstanceIdentity);
      Send(LatestCdmaNeighborSetCellName);
    }
  }
}
