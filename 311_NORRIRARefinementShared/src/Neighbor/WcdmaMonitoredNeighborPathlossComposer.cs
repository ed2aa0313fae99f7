/*
 * Reduces the latest WCDMA neighbor pathloss list to the entries whose neighbor type at the same
 * index is Monitored. Handlers store the newest pathloss and type elements, or clear both on
 * equipment disconnect, and set timeToCreate. When the flag is set, OnFinalCompose2 clears it and
 * filters by index. The byte pathlosses go to Create, or CreateOutOfContext is called when none
 * remain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared.Neighbor
{
  [ComposerProducerIdentity(ProducerIdentity.ProducerSpecificRange0Start)]
  [ComposerDependency(MessageIdentity.SystemDynamicStartRange0Start)]
  [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
  [ComposerDependency(InformationElementIdentity.WcdmaNeighborPathloss)]
  [ComposerDependency(InformationElementIdentity.WcdmaNeighborType)]
  public sealed class WcdmaMonitoredNeighborPathlossComposer : NORRIRA.InformationElement.WcdmaMonitoredNeighborPathlossComposer
  {
    /// <summary>
    /// Most recent pathloss element, indexed in step with latestNeighborType.
    /// </summary>
    WcdmaNeighborPathloss latestNeighborPathloss;
    WcdmaNeighborType latestNeighborType;
    /// <summary>
    /// Ensures one output per batch of new input; OnFinalCompose2 returns early while it is false.
    /// </summary>
    bool timeToCreate = false;

    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice(
        ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
        ComposerTaskBuilder.Receive<WcdmaNeighborType>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaNeighborType), OnWcdmaNeighborType),
        ComposerTaskBuilder.Receive<WcdmaNeighborPathloss>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaNeighborPathloss), OnWcdmaNeighborPathloss)
        );
    }

    protected override void OnFinalCompose2(IIdentifiable producerInput)
    {
      base.OnFinalCompose2(producerInput);
      if (timeToCreate == false)
        return;
      timeToCreate = false;

      // Remains empty unless both elements are present, in context and the same length.
      List<byte> monitoredPathlosses = new List<byte>();
      if (Domain.Refinement.InformationElement.IsNotNullAndInContext(latestNeighborType))
      {
        // Lists of different lengths cannot be paired by index, so the whole pathloss list is
        // skipped rather than partly copied.
        if (Domain.Refinement.InformationElement.IsNotNullAndInContext(latestNeighborPathloss) && latestNeighborPathloss.Value.Count == latestNeighborType.Value.Count)
        {
          // Example: types [Monitored, Monitored, other] with pathlosses [10, 20, 30] give [10,
          // 20].
          for(int i = 0; i < latestNeighborType.Value.Count; ++i)
          {
            if (latestNeighborType.Value[i] == Utility.UtranNeighborTypeValue.Monitored)
              monitoredPathlosses.Add(latestNeighborPathloss.Value[i]);
          }
        }
      }
      
      // An empty result, whether from missing data, a length mismatch or no monitored neighbors,
      // is reported out of context at the input's UTC time.
      if(monitoredPathlosses.Any())
        Create(producerInput.UtcTime, monitoredPathlosses);
      else
        CreateOutOfContext(producerInput.UtcTime);
    }

    protected override IComposer OnCreateDefault()
    {
      return new WcdmaMonitoredNeighborPathlossComposer();
    }

    void OnEquipmentDisconnect(EquipmentDisconnect ie)
    {
      // Clearing both caches forces the next compose into the out-of-context branch.
      latestNeighborPathloss = null;
      latestNeighborType = null;

      timeToCreate = true;
    }

    void OnWcdmaNeighborType(WcdmaNeighborType ie)
    {
      latestNeighborType = ie;
      timeToCreate = true;
    }

    void OnWcdmaNeighborPathloss(WcdmaNeighborPathloss ie)
    {
      latestNeighborPathloss = ie;
      timeToCreate = true;
    }
  }
}
