/*
 * Builds one dictionary of SchRq readings for each EPS cell scan, indexed by their place in the
 * scan, and hands it with the scan's UTC time to the inherited Create method. OnActivate lets
 * either a cell scan or an equipment disconnect arrive. A disconnect triggers CreateOutOfContext,
 * as does a null or out-of-context scan.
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
  public sealed class EpsScannedSchRqComposer : global::NORRIRA.InformationElement.EpsScannedSchRqComposer
  {
    #region Construction

    public EpsScannedSchRqComposer()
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
      return new EpsScannedSchRqComposer();
    }

    private void OnEpsCellScan(EpsCellScan ie)
    {
      if ( global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) )
      {
        // The set holds double? values, so any null reading copied from an entry keeps its key in
        // the set.
        var aSchRq = new Dictionary<int, double?>();

        for (var i = 0; i < ie.Value.Count; ++i)
        {
          var aValue = ie.Value[i];

          for (var j = 0; j < aValue.SchRq.Count; ++j)
          {
            // Loop indices are made 1-based here, so entry 3, reading 1 maps to coordinate (3, 1).
            var aKey = EpsScannedSchRqDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(i + 1, j + 1);
            // Add rejects a repeated key with an exception, so each coordinate pair has to map to
            // a distinct key for Create to be reached.
            aSchRq.Add(aKey, aValue.SchRq[j]);
          }
        }

        Create(ie.UtcTime, aSchRq);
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
