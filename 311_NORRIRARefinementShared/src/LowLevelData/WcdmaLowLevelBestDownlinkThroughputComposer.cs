/*
 * Picks the highest WCDMA downlink throughput from the latest RLC radio bearer and transport
 * channel reports and emits it as one value. The Receive handlers in SharedComposerTask store each
 * incoming report, or clear both on equipment disconnect, and raise a pending flag.
 * OnFinalCompose2 later consumes that flag, takes the best valid entry from each stored list and
 * creates either a valued or an out-of-context output stamped with the input's UTC time.
 */
using System.Collections.Generic;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
using FrInformationElement = NORRIRA.Domain.Refinement.InformationElement;


namespace NORRIRA.Refinement.Shared.LowLevelData
{
  [ComposerDependency(InformationElementIdentity.WcdmaRlcRadioBearerDownlinkThroughputIdentifier)]
  [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
  [ComposerDependency(MessageIdentity.CS_PS_EventReport)]
  [ComposerDependency(InformationElementIdentity.WcdmaTransportChannelDownlinkThroughputIdentifier)]
  public abstract class WcdmaLowLevelBestDownlinkThroughputComposer : NORRIRA.InformationElement.WcdmaLowLevelBestDownlinkThroughputComposer
  {
    /// <summary>
    /// Most recent RLC radio bearer report, replaced on each arrival and set to null on disconnect.
    /// </summary>
    protected NORRIRA.InformationElement.WcdmaRlcRadioBearerDownlinkThroughput LatestWcdmaRlcRadioBearerDownlinkThroughput
    {
      get;
      private set;
    }
    protected NORRIRA.InformationElement.WcdmaTransportChannelDownlinkThroughput LatestWcdmaTransportChannelDownlinkThroughput
    {
      get;
      private set;
    }
    /// <summary>
    /// Builds a fresh choice task on every read, routing each matched information element to its
    /// handler by identity.
    /// </summary>
    protected NORRIRA.Refinement.Composer.IComposerTask SharedComposerTask 
    {
      get
      {
        return ComposerTaskBuilder.Choice( new IComposerTask[] {
        ComposerTaskBuilder.Receive<NORRIRA.InformationElement.WcdmaRlcRadioBearerDownlinkThroughput>(
          (NORRIRA.DataModel.IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.WcdmaRlcRadioBearerDownlinkThroughputIdentifier),
          OnWcdmaRlcRadioBearerDownlinkThroughput),

        ComposerTaskBuilder.Receive<NORRIRA.InformationElement.WcdmaTransportChannelDownlinkThroughput>(
          (NORRIRA.DataModel.IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.WcdmaTransportChannelDownlinkThroughputIdentifier),
          OnWcdmaTransportChannelDownlinkThroughput),

        ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(
          (NORRIRA.DataModel.IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
          OnEquipmentDisconnect)} );
      }

    }

    protected override void OnFinalCompose2(NORRIRA.DataModel.IIdentifiable producerInput)
    {
      base.OnFinalCompose2(producerInput);
      // Only inputs that changed stored state produce output, and clearing the flag before
      // creating keeps later composes from repeating it.
      if (!timeToCreate)
        return;
      
      timeToCreate = false;

      Throughput highestThroughput = Throughput.InvalidValue;

      // Absent or out-of-context reports are skipped, so after a disconnect the result stays
      // InvalidValue.
      if (FrInformationElement.IsNotNullAndInContext( LatestWcdmaRlcRadioBearerDownlinkThroughput))
      {
        highestThroughput = FindHighestThroughput(LatestWcdmaRlcRadioBearerDownlinkThroughput.Value);
      }

      if (FrInformationElement.IsNotNullAndInContext( LatestWcdmaTransportChannelDownlinkThroughput))
      {
        var candidate = FindHighestThroughput(LatestWcdmaTransportChannelDownlinkThroughput.Value);
        // The comparison is strict, so on a tie the RLC value is kept; for example RLC [120, 80]
        // and transport [150] give 120 first, then 150.
        highestThroughput = candidate > highestThroughput ? candidate : highestThroughput;
      }

      if (highestThroughput.IsValid)
      {
        base.Create(producerInput.UtcTime, highestThroughput);
      }
      else
      {
        // Reached when neither source yielded a valid throughput, including right after a
        // disconnect.
        base.CreateOutOfContext(producerInput.UtcTime);
      }
    }

    /// <summary>
    /// Returns InvalidValue for an empty list or one holding only null or invalid entries,
    /// otherwise the entry ranked highest by the Throughput comparison.
    /// </summary>
    private static Throughput FindHighestThroughput(IEnumerable<Throughput> throughputs)
    {
      Throughput highest = Throughput.InvalidValue;
      foreach (var candidate in throughputs)
      {
        if (candidate != null && candidate.IsValid)
        {
          highest = highest > candidate ? highest : candidate;
        }
      }
      return highest;
    }

    private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
    {
      LatestWcdmaRlcRadioBearerDownlinkThroughput = null;
      LatestWcdmaTransportChannelDownlinkThroughput = null;
      timeToCreate = true;
    }
    
    private void OnWcdmaRlcRadioBearerDownlinkThroughput(NORRIRA.InformationElement.WcdmaRlcRadioBearerDownlinkThroughput ie)
    {
      LatestWcdmaRlcRadioBearerDownlinkThroughput = ie;
      timeToCreate = true;
    }

    private void OnWcdmaTransportChannelDownlinkThroughput(NORRIRA.InformationElement.WcdmaTransportChannelDownlinkThroughput ie)
    {
      LatestWcdmaTransportChannelDownlinkThroughput = ie;
      timeToCreate = true;
    }

    /// <summary>
    /// Set by every handler and cleared by OnFinalCompose2.
    /// </summary>
    private bool timeToCreate;
  }
}
