/*
 * Gathers the SschRp signal-strength readings of each EPS cell scan into a dictionary keyed by
 * position, then passes it with the scan's UTC time to the inherited Create method. The composer
 * reacts to a cell scan or an equipment disconnect. A disconnect, or a scan failing the
 * not-null-and-in-context test, yields CreateOutOfContext for that time.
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
  public sealed class EpsScannedSschRpComposer : global::NORRIRA.InformationElement.EpsScannedSschRpComposer
  {
    #region Construction

    public EpsScannedSschRpComposer()
    {
    }

    #endregion

    #region Methods

    protected override IComposerTask OnActivate()
    {
      // The choice pairs each dependency named in the class attributes with its handler, filtering
      // on identity as well as type.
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
      // Returns a new composer of this sealed type rather than of the base type.
      return new EpsScannedSschRpComposer();
    }

    private void OnEpsCellScan(EpsCellScan ie)
    {
      if ( global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) )
      {
        var aSingleSetOfSschRp = new Dictionary<int, ReceivedSignalStrength>();

        for (var i = 0; i < ie.Value.Count; ++i)
        {
          var aValue = ie.Value[i];

          for (var j = 0; j < aValue.SschRp.Count; ++j)
          {
            // i + 1 and j + 1 turn zero-based loop positions into 1-based coordinates, so the
            // first entry's second reading becomes (1, 2).
            var aKey = EpsScannedSschRpDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(i + 1, j + 1);
            aSingleSetOfSschRp.Add(aKey, aValue.SschRp[j]);
          }
        }

        Create(ie.UtcTime, aSingleSetOfSschRp);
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
