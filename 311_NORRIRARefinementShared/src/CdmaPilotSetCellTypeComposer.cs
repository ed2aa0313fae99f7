/*
 * Builds a list of CDMA pilot set cell types from the latest active, candidate and neighbor set
 * pilot PN elements. OnActivate registers a choice of three receivers. Each receiver stores the
 * newest element of its kind and raises the updated flag. OnFinalCompose2 acts only when that flag
 * is set: it clears the flag, then appends one Active, Candidate or Neighbor entry per PN in each
 * stored set that is non-null and in context, in that order, and passes the list to
 * CreateIfChanged. An empty list goes to CreateOutOfContext instead. Stored sets are kept between
 * final composes, so an update to one set is combined with the last-seen other two.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using System.Collections.Generic;
using System;
using PN = NORRIRA.InformationElement;
using IComposer = NORRIRA.Domain.Refinement.IComposer;

namespace NORRIRA.Refinement.Shared
{
  [ComposerDependency(InformationElementIdentity.CdmaActiveSetPilotPn)]
  [ComposerDependency(InformationElementIdentity.CdmaNeighborSetPilotPn)]
  [ComposerDependency(InformationElementIdentity.CdmaCandidateSetPilotPn)]
  [ComposerProducerIdentity(ProducerIdentity.EutraL3Inter)]
  [ComposerDependency(MessageIdentity.EutraL3InterEvent)]
  public sealed class CdmaPilotSetCellTypeComposer : PN.CdmaPilotSetCellTypeComposer
  {
    private static readonly Predicate<IIdentifiable> CdmaActiveSetPilotPnIePredicate = ie =>
      ie.IsInformationElement(InformationElementIdentity.CdmaActiveSetPilotPn);

    private static readonly Predicate<IIdentifiable> CdmaCandidateSetPilotPnIePredicate = ie =>
      ie.IsInformationElement(InformationElementIdentity.CdmaCandidateSetPilotPn);

    private static readonly Predicate<IIdentifiable> CdmaNeighborSetPilotPnIePredicate = ie =>
      ie.IsInformationElement(InformationElementIdentity.CdmaNeighborSetPilotPn);

    /// <summary>
    /// Set by any receiver and cleared at the start of OnFinalCompose2, so a final compose with no
    /// new element since the previous one produces nothing.
    /// </summary>
    private bool updated = false;
    private CdmaActiveSetPilotPn latestCdmaActiveSetPilotPn;
    private CdmaCandidateSetPilotPn latestCdmaCandidateSetPilotPn;
    private CdmaNeighborSetPilotPn latestCdmaNeighborSetPilotPn;

    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice(
        ComposerTaskBuilder.Receive<CdmaActiveSetPilotPn>(CdmaActiveSetPilotPnIePredicate, OnCdmaActiveSetPilotPn),
        ComposerTaskBuilder.Receive<CdmaCandidateSetPilotPn>(CdmaCandidateSetPilotPnIePredicate, OnCdmaCandidateSetPilotPn),
        ComposerTaskBuilder.Receive<CdmaNeighborSetPilotPn>(CdmaNeighborSetPilotPnIePredicate, OnCdmaNeighborSetPilotPn)
        );
    }

    protected override void OnFinalCompose2(IIdentifiable producerInput)
    {
      if (updated)
      {
        updated = false;
        var cellTypes = new List<CdmaPilotSetCellTypeValue>();
        if (IsNotNullAndInContext(latestCdmaActiveSetPilotPn))
        {
          // Only the number of PNs matters, not their values; e.g. 2 active, 1 candidate and 3
          // neighbor PNs give [Active, Active, Candidate, Neighbor, Neighbor, Neighbor].
          for (var i = 0; i < latestCdmaActiveSetPilotPn.Value.Count; i++)
          {
            cellTypes.Add(CdmaPilotSetCellTypeValue.Active);
          }
        }
        if (IsNotNullAndInContext(latestCdmaCandidateSetPilotPn))
        {
          for (var i = 0; i < latestCdmaCandidateSetPilotPn.Value.Count; i++)
          {
            cellTypes.Add(CdmaPilotSetCellTypeValue.Candidate);
          }
        }
        if (IsNotNullAndInContext(latestCdmaNeighborSetPilotPn))
        {
          for (var i = 0; i < latestCdmaNeighborSetPilotPn.Value.Count; i++)
          {
            cellTypes.Add(CdmaPilotSetCellTypeValue.Neighbor);
          }
        }

        // Reached when no stored set is both non-null and in context, or when every such set holds
        // zero PNs.
        if (cellTypes.Count == 0)
        {
          CreateOutOfContext(producerInput.UtcTime);
          return;
        }
  
  
          CreateIfChanged(producerInput.UtcTime, cellTypes);
      }
    }

    protected override IComposer OnCreateDefault()
    {
      // The new instance starts with no stored sets and the flag cleared.
      return new CdmaPilotSetCellTypeComposer();
    }

    private void OnCdmaActiveSetPilotPn(CdmaActiveSetPilotPn ie)
    {
      latestCdmaActiveSetPilotPn = ie;
      updated = true;
    }

    private void OnCdmaCandidateSetPilotPn(CdmaCandidateSetPilotPn ie)
    {
      latestCdmaCandidateSetPilotPn = ie;
      updated = true;
    }

    private void OnCdmaNeighborSetPilotPn(CdmaNeighborSetPilotPn ie)
    {
      latestCdmaNeighborSetPilotPn = ie;
      updated = true;
    }
  }
}
