/*
 * Flattens each EPS cell scan into one dictionary of RSRP values keyed by their position in the
 * scan, then passes it with the scan's UTC time to the inherited Create method. OnActivate waits
 * on a choice between a cell scan and an equipment disconnect. A scan failing the
 * not-null-and-in-context check goes to CreateOutOfContext instead, and so does every disconnect.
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
  public sealed class EpsScannedRsrpComposer : global::NORRIRA.InformationElement.EpsScannedRsrpComposer
  {
    #region Construction

    public EpsScannedRsrpComposer()
    {
    }

    #endregion

    #region Methods

    /// <summary>
    /// Each branch checks the element's identity as well as its type before routing it to the
    /// matching handler below.
    /// </summary>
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
      return new EpsScannedRsrpComposer();
    }

    private void OnEpsCellScan(EpsCellScan ie)
    {
      if ( global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) )
      {
        var aSingleSetOfRsrp = new Dictionary<int, EpsRsrp>();

        // Entry index i and value index j are shifted to 1-based coordinates, so the third RSRP of
        // the second entry is keyed from (2, 3).
        for ( var i = 0; i < ie.Value.Count; ++i )
        {
          var aValue = ie.Value[ i ];

          for ( var j = 0; j < aValue.Rsrp.Count; ++j )
          {
            var aKey = EpsScannedRsrpDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(i + 1, j + 1);
            // Add throws if two coordinates yield the same key, instead of overwriting an earlier
            // value.
            aSingleSetOfRsrp.Add(aKey, aValue.Rsrp[ j ]);
          }
        }

        Create(ie.UtcTime, aSingleSetOfRsrp);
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
