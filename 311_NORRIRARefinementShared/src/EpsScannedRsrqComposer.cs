/*
 * Converts each EPS cell scan into a single dictionary of RSRQ values, keyed by each value's
 * position within the scan, and submits it with the scan's UTC time through the inherited Create
 * method. A disconnect, or a scan that is null or out of context, produces an out-of-context
 * result at its own time instead.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.EpsScanning;
using NORRIRA.Refinement.InformationElement; 

namespace NORRIRA.Refinement.Shared
{
  [ComposerDependency(InformationElementIdentity.EpsCellScan)]
  [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
  [ComposerProducerIdentity(ProducerIdentity.EpsScanning)]
  public sealed class EpsScannedRsrqComposer : global::NORRIRA.InformationElement.EpsScannedRsrqComposer
  {
    #region Construction

    public EpsScannedRsrqComposer()
    {
    }

    #endregion

    #region Methods

    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice
             (
              ComposerTaskBuilder.Receive<EpsCellScan>(ie => ie.IsInformationElement(InformationElementIdentity.EpsCellScan),
                                                          OnEpsCellScan),
              ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                                                               OnEquipmentDisconnect)
             );
    }

    protected override IComposer OnCreateDefault()
    {
      return new EpsScannedRsrqComposer();
    }

    private void OnEpsCellScan(EpsCellScan ie)
    {
      // A non-null, in-context scan yields values; otherwise just the time is forwarded through
      // CreateOutOfContext.
      if ( global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) )
      {
        var aSingleSetOfRsrq = new Dictionary<int, EpsRsrq>();

        for ( var i = 0; i < ie.Value.Count; ++i )
        {
          var aValue = ie.Value[i];

          for (var j = 0; j < aValue.Rsrq.Count; ++j)
          {
            // Coordinates are 1-based: the first RSRQ of the first scan entry is keyed from (1,
            // 1), the second from (1, 2).
            var aKey = EpsScannedRsrqDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(i + 1, j + 1);
            aSingleSetOfRsrq.Add(aKey, aValue.Rsrq[j] );
          }
        }

        // A scan with no entries, or with only empty RSRQ lists, still reaches Create, with an
        // empty set.
        Create(ie.UtcTime, aSingleSetOfRsrq);
      }
      else
      {
        CreateOutOfContext(ie.UtcTime);
      }
    }

    private void OnEquipmentDisconnect(EquipmentDisconnect ie)
    {
      CreateOutOfContext(ie.UtcTime);
    }

    #endregion
  }
}
