/*
 * Collects the time offsets of each EPS cell scan into one dictionary keyed by each offset's
 * position in the scan, and sends it with the scan's UTC time to the inherited Create method.
 * Either a cell scan or an equipment disconnect can be received. A disconnect, or a scan that is
 * null or out of context, results in CreateOutOfContext at that element's time.
 */
using System.Collections.Generic;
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
  public sealed class EpsScannedTimeOffsetComposer : global::NORRIRA.InformationElement.EpsScannedTimeOffsetComposer
  {
    #region Construction

    public EpsScannedTimeOffsetComposer()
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
      return new EpsScannedTimeOffsetComposer();
    }

    private void OnEpsCellScan(EpsCellScan ie)
    {
      // The check decides between emitting a full offset set and passing on just the time through
      // CreateOutOfContext.
      if ( global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) )
      {
        var aSingleSetOfTimeOffset = new Dictionary<int, double>();

        for (var i = 0; i < ie.Value.Count; ++i)
        {
          var aValue = ie.Value[i];

          for (var j = 0; j < aValue.TimeOffset.Count; ++j)
          {
            // Offsets are keyed from 1-based coordinates: with two entries of two offsets each,
            // keys come from (1, 1), (1, 2), (2, 1) and (2, 2), added in that order.
            var aKey = EpsScannedTimeOffsetDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(i + 1, j + 1);
            // A repeated key makes Add throw, ending the handler before Create is reached.
            aSingleSetOfTimeOffset.Add(aKey, aValue.TimeOffset[j]);
          }
        }

        Create(ie.UtcTime, aSingleSetOfTimeOffset);
      }
      else
      {
        CreateOutOfContext(ie.UtcTime);
      }
    }

    private void OnEquipmentDisconnect(EquipmentDisconnect ie)
    {
      // A disconnect carries no offsets, so only its time is passed on.
      CreateOutOfContext(ie.UtcTime);
    }

    #endregion
  }
}
