/*
 * Derives the list of EPS cell types for the serving cells from the number of keys in each EPS
 * serving cell identity element. The value is marked out of context on equipment disconnect or
 * when the identity has no keys. A single key yields just Acell, while two or more yield the
 * matching leading entries of a fixed Pcell-to-Scell7 table. Each identity builds a fresh list
 * from that shared table and hands it to CreateIfChanged.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared {
  [ComposerDependency(InformationElementIdentity.ServingCellIdentityShortProtocolInformationElement)]
  [ComposerDependency(InformationElementIdentity.EpsServingCellIdentityProtocolInformationElement)]
  [ComposerProducerIdentity(ProducerIdentity.NorriraActionComposersAssemblyInformationElementComposers)]
  public sealed class EpsServingCellTypeComposer : NORRIRA.InformationElement.EpsServingCellTypeComposer {
    #region Public

    /// <summary>
    /// Lookup table indexed by key position. Index 0 is Pcell and indexes 1 to 7 are Scell1 to
    /// Scell7, so it covers at most eight cells.
    /// </summary>
    private readonly List<EpsCellType?> cellTypeList = new List<EpsCellType?>() {
      { EpsCellType.Pcell  },
      { EpsCellType.Scell1 },
      { EpsCellType.Scell2 },
      { EpsCellType.Scell3 },
      { EpsCellType.Scell4 },
      { EpsCellType.Scell5 },
      { EpsCellType.Scell6 },
      { EpsCellType.Scell7 }
    };

    #region Protected

    protected override IComposerTask OnActivate() {
      return ComposerTaskBuilder.Choice(
        ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.ServingCellIdentityShortProtocolInformationElement), OnEquipmentDisconnect),
        ComposerTaskBuilder.Receive<EpsServingCellIdentity>(ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellIdentityProtocolInformationElement), OnServingCellIdentity)
      );
    }
    protected override IComposer OnCreateDefault() {
      return new EpsServingCellTypeComposer();
    }
    private void OnEquipmentDisconnect(EquipmentDisconnect ie) {
      base.CreateOutOfContext(ie.UtcTime);
    }
    private void OnServingCellIdentity(EpsServingCellIdentity ie) {
      List<EpsCellType?> updatedCellTypeList = new List<EpsCellType?>();
      byte typeCount = (byte)ie.PossibleKeys.Count();

      // Zero keys means there is no serving cell to type, so the value is marked out of context
      // rather than published as an empty list.
      if (typeCount <= 0) {
        base.CreateOutOfContext(ie.UtcTime);
      } else {
        // A lone cell is typed Acell rather than Pcell, so the table is only consulted for two or
        // more keys.
        if (typeCount == 1) {
          updatedCellTypeList.Add(EpsCellType.Acell);
        } else {
          // Example: three keys give Pcell, Scell1, Scell2. The i <= 7 guard stops at the table's
          // last index, so with ten keys only the eight table entries are added.
          for (int i = 0; i < typeCount; i++) {
            if (i <= 7) {
              updatedCellTypeList.Add(cellTypeList[i]);
            }
          }
        }
        // CreateIfChanged decides whether this newly built list differs from what was last
        // published.
        base.CreateIfChanged(ie.UtcTime, updatedCellTypeList);
      }
    }
    #endregion

    #endregion
  }
}
