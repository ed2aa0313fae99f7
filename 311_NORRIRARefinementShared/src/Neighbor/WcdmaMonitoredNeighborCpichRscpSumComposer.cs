/*
 * Reduces the latest WCDMA neighbor CPICH RSCP sum list to the entries whose neighbor type at the
 * same index is Monitored. Each receive handler either caches the newest sum or type element, or
 * clears both on equipment disconnect, and then sets timeToCreate. On the next OnFinalCompose2
 * call with the flag set, the flag is cleared and the two lists are paired by index. The monitored
 * values go to Create; if nothing qualifies, CreateOutOfContext is called instead.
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
  [ComposerDependency(InformationElementIdentity.WcdmaNeighborCpichRscpSum)]
  [ComposerDependency(InformationElementIdentity.WcdmaNeighborType)]
  public sealed class WcdmaMonitoredNeighborCpichRscpSumComposer : NORRIRA.InformationElement.WcdmaMonitoredNeighborCpichRscpSumComposer
  {
    /// <summary>
    /// Most recent RSCP sum element; its index i describes the same neighbor as index i of
    /// latestNeighborType.
    /// </summary>
    WcdmaNeighborCpichRscpSum latestNeighborCpichRscpSum;
    WcdmaNeighborType latestNeighborType;
    /// <summary>
    /// Raised by every handler and cleared in OnFinalCompose2, so only one result is emitted per
    /// batch of new input, and calls with no new input emit nothing.
    /// </summary>
    bool timeToCreate;

    protected override IComposerTask OnActivate()
    {
      // One receive per element dependency; each predicate checks the element identity before its
      // handler is called.
      return ComposerTaskBuilder.Choice
      (
        ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
        ComposerTaskBuilder.Receive<WcdmaNeighborCpichRscpSum>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaNeighborCpichRscpSum), OnWcdmaNeighborCpichRscpSum),
        ComposerTaskBuilder.Receive<WcdmaNeighborType>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaNeighborType), OnWcdmaNeighborType)
      );
    }

    protected override void OnFinalCompose2(IIdentifiable producerInput)
    {
      base.OnFinalCompose2(producerInput);

      if(timeToCreate == false)
        return;
      timeToCreate = false;

      // Stays empty unless both cached elements are present, in context and of equal length, and
      // at least one type is Monitored.
      List<ReceivedSignalCodePower> newNeighborCpichRscpSum = new List<ReceivedSignalCodePower>();

      if(Domain.Refinement.InformationElement.IsNotNullAndInContext(latestNeighborCpichRscpSum))
      {
        if(Domain.Refinement.InformationElement.IsNotNullAndInContext(latestNeighborType))
        {
          //The tags might exceeding the actual received ones. Only collect those existing data
          if (latestNeighborCpichRscpSum.Value.Count == latestNeighborType.Value.Count)
          {
            // Example: types [Monitored, other, Monitored] with sums [a, b, c] give [a, c]. If the
            // lengths differ, the loop is skipped and nothing is copied.
            for(int i = 0; i < latestNeighborType.Value.Count; ++i)
            {
              if(latestNeighborType.Value[i] == Utility.UtranNeighborTypeValue.Monitored)
                newNeighborCpichRscpSum.Add(latestNeighborCpichRscpSum.Value[i]);
            }
          }
        }
      }

      // An empty list, from missing data, a length mismatch or no monitored neighbors, gives an
      // out-of-context result stamped with the input's UTC time.
      if(newNeighborCpichRscpSum.Any())
        Create(producerInput.UtcTime, newNeighborCpichRscpSum);
      else
        CreateOutOfContext(producerInput.UtcTime);
    }

    protected override Domain.Refinement.IComposer OnCreateDefault()
    {
      return new WcdmaMonitoredNeighborCpichRscpSumComposer();
    }

    void OnEquipmentDisconnect(EquipmentDisconnect ie)
    {
      // With both caches null, the next compose takes the out-of-context branch.
      latestNeighborCpichRscpSum = null;
      latestNeighborType = null;

      timeToCreate = true;
    }

    void OnWcdmaNeighborCpichRscpSum(WcdmaNeighborCpichRscpSum ie)
    {
      latestNeighborCpichRscpSum = ie;

      timeToCreate = true;
    }

    void OnWcdmaNeighborType(WcdmaNeighborType ie)
    {
      latestNeighborType = ie;

      timeToCreate = true;
    }
  }
}
