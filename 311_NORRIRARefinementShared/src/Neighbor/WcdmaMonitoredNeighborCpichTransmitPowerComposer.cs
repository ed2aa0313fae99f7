/*
 * Reduces the latest WCDMA neighbor CPICH transmit power list to the entries whose neighbor type
 * at the same index is Monitored. Handlers cache the newest power and type elements and set
 * timeToCreate. An equipment disconnect clears both caches, and so does a radio technology report
 * that is not a valid Wcdma value. When the flag is set, OnFinalCompose2 clears it and pairs the
 * lists by index. It passes the monitored powers to Create, or calls CreateOutOfContext when none
 * remain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared.Neighbor
{
  [ComposerProducerIdentity(ProducerIdentity.ProducerSpecificRange0Start)]
  [ComposerDependency(MessageIdentity.SystemDynamicStartRange0Start)]
  [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
  [ComposerDependency(InformationElementIdentity.WcdmaNeighborCpichTransmitPower)]
  [ComposerDependency(InformationElementIdentity.WcdmaNeighborType)]
  [ComposerDependency(InformationElementIdentity.RadioTechnology)]
  public sealed class WcdmaMonitoredNeighborCpichTransmitPowerComposer : NORRIRA.InformationElement.WcdmaMonitoredNeighborCpichTransmitPowerComposer
  {
    /// <summary>
    /// Most recent transmit power element, paired by index with latestNeighborType.
    /// </summary>
    WcdmaNeighborCpichTransmitPower latestTransmitPower;
    WcdmaNeighborType latestNeighborType;
    /// <summary>
    /// Set by any handler that changes the caches, and cleared after one result is emitted. A Wcdma
    /// radio technology report leaves it unchanged, so it triggers no output.
    /// </summary>
    bool timeToCreate;

    protected override IComposerTask OnActivate()
    {
      // The RadioTechnology receive lets the composer drop its neighbor data when the reported
      // technology is anything other than Wcdma.
      return ComposerTaskBuilder.Choice
      (
          ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
          ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
          ComposerTaskBuilder.Receive<WcdmaNeighborType>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaNeighborType), OnWcdmaNeighborType),
          ComposerTaskBuilder.Receive<WcdmaNeighborCpichTransmitPower>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaNeighborCpichTransmitPower), OnWcdmaNeighborCpichTransmitPower)
      );
    }

    protected override void OnFinalCompose2(IIdentifiable producerInput)
    {
      base.OnFinalCompose2(producerInput);

      if(timeToCreate == false)
        return;
      timeToCreate = false;

      // Stays empty, which leads to CreateOutOfContext, unless both elements are present, in
      // context and the same length.
      List<short> newNeighborCpichTransmitPower = new List<short>();

      if(Domain.Refinement.InformationElement.IsNotNullAndInContext(latestNeighborType))
      {
        if(Domain.Refinement.InformationElement.IsNotNullAndInContext(latestTransmitPower))
        {
          //The tags might exceeding the actual received ones. Only collect those existing data
          if (latestTransmitPower.Value.Count == latestNeighborType.Value.Count)
          {
            // Example: types [other, Monitored] with powers [p0, p1] give [p1]. If the lists
            // differ in length, no value is taken.
            for (int i = 0; i < latestNeighborType.Value.Count; ++i)
            {
              if(latestNeighborType.Value[i] == UtranNeighborTypeValue.Monitored)
                newNeighborCpichTransmitPower.Add(latestTransmitPower.Value[i]);
            }
          }
        }
      }

      // The result is stamped with the producer input's UTC time in both branches.
      if(newNeighborCpichTransmitPower.Any())
        Create(producerInput.UtcTime, newNeighborCpichTransmitPower);
      else
        CreateOutOfContext(producerInput.UtcTime);
    }

    protected override IComposer OnCreateDefault()
    {
      return new WcdmaMonitoredNeighborCpichTransmitPowerComposer();
    }

    void OnEquipmentDisconnect(EquipmentDisconnect ie)
    {
      // Nulling both caches makes the next compose emit out of context.
      latestTransmitPower = null;
      latestNeighborType = null;

      timeToCreate = true;
    }

    void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
    {
      // A valid Wcdma report is ignored. Any other technology, or an element that is null or not
      // valid, falls through and clears the cached neighbor data.
      if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value == NORRIRA.IdentityRepository.RadioTechnology.Wcdma)
        return;

      // Without this reset, power values from an earlier WCDMA period would still be reported
      // after the technology changed.
      latestTransmitPower = null;
      latestNeighborType = null;

      timeToCreate = true;
    }

    void OnWcdmaNeighborType(WcdmaNeighborType ie)
    {
      latestNeighborType = ie;

      timeToCreate = true;
    }

    void OnWcdmaNeighborCpichTransmitPower(WcdmaNeighborCpichTransmitPower ie)
    {
      latestTransmitPower = ie;

      timeToCreate = true;
    }
  }
}
