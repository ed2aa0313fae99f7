/*
 * Selects the highest WCDMA uplink throughput from the newest RLC radio bearer and transport
 * channel reports and publishes it. Handlers wired in SharedComposerTask keep the latest report of
 * each kind, drop both on equipment disconnect, and mark that output is due. OnFinalCompose2 reads
 * that mark after the base compose, merges the best valid entry of each list and creates a valued
 * result or, if none is valid, an out-of-context result at the input's UTC time.
 */
using System.Collections.Generic;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
using FrInformationElement = NORRIRA.Domain.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared.LowLevelData
{
  /// <summary>
  /// An abstract class to be used as a base for a best uplink throughput composer 
  /// </summary>
  [ComposerDependency(InformationElementIdentity.WcdmaRlcRadioBearerUplinkThroughputIdentifier)]
  [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
  [ComposerDependency(MessageIdentity.CS_PS_EventReport)]
  [ComposerDependency(InformationElementIdentity.WcdmaTransportChannelUplinkThroughputIdentifier)]
  public abstract class WcdmaLowLevelBestUplinkThroughputComposer : NORRIRA.InformationElement.WcdmaLowLevelBestUplinkThroughputComposer
  {
    /// <summary>
    /// Latest RLC radio bearer uplink report; only the handlers in this class assign it, and
    /// disconnect resets it to null.
    /// </summary>
    protected NORRIRA.InformationElement.WcdmaRlcRadioBearerUplinkThroughput LatestWcdmaRlcRadioBearerUplinkThroughput
    {
      get;
      private set;
    }
    protected NORRIRA.InformationElement.WcdmaTransportChannelUplinkThroughput LatestWcdmaTransportChannelUplinkThroughput
    {
      get;
      private set;
    }

    /// <summary>  
    /// This is the composer task for the best uplink throughput composer.
    /// </summary>
    protected NORRIRA.Refinement.Composer.IComposerTask SharedComposerTask 
    {
      // Each read returns a new task instance, so derived classes can combine it with their own
      // tasks.
      get
      {
        return ComposerTaskBuilder.Choice(new IComposerTask[] {
        ComposerTaskBuilder.Receive<NORRIRA.InformationElement.WcdmaRlcRadioBearerUplinkThroughput>(
          (NORRIRA.DataModel.IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.WcdmaRlcRadioBearerUplinkThroughputIdentifier),
          OnWcdmaRlcRadioBearerUplinkThroughput),

        ComposerTaskBuilder.Receive<NORRIRA.InformationElement.WcdmaTransportChannelUplinkThroughput>(
          (NORRIRA.DataModel.IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.WcdmaTransportChannelUplinkThroughputIdentifier),
          OnWcdmaTransportChannelUplinkThroughput),

        ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(
          (NORRIRA.DataModel.IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
          OnEquipmentDisconnect)} );
      }

    }

    /// <summary>
    /// Composes the best uplink throughput when new input has been received
    /// </summary>
    /// <param name="producerInput">The message identifiable whose utc time will be used</param>
    protected override void OnFinalCompose2(NORRIRA.DataModel.IIdentifiable producerInput)
    {
      base.OnFinalCompose2(producerInput);
      // Composes with no pending handler call return early, so unchanged state emits nothing.
      if (!timeToCreate)
        return;

      // Reset before creating, so at most one output follows each batch of handler calls.
      timeToCreate = false;

      //select highest dr
      Throughput highestThroughput = Throughput.InvalidValue;

      // A report that is null or out of context contributes nothing, leaving highestThroughput at
      // InvalidValue.
      if (FrInformationElement.IsNotNullAndInContext(LatestWcdmaRlcRadioBearerUplinkThroughput))
      {
        highestThroughput = FindHighestThroughput(LatestWcdmaRlcRadioBearerUplinkThroughput.Value);
      }

      if (FrInformationElement.IsNotNullAndInContext(LatestWcdmaTransportChannelUplinkThroughput))
      {
        var candidate = FindHighestThroughput(LatestWcdmaTransportChannelUplinkThroughput.Value);
        // The transport channel value replaces the RLC one only when strictly greater; with RLC
        // [40, 90] and transport [90], the RLC 90 stays.
        highestThroughput = candidate > highestThroughput ? candidate : highestThroughput;
      }

      if (highestThroughput.IsValid)
      {
        base.Create(producerInput.UtcTime, highestThroughput);
      }
      else
      {
        // Happens when neither list held a valid entry or both reports were cleared by a
        // disconnect.
        base.CreateOutOfContext(producerInput.UtcTime);
      }
    }

    /// <summary>
    /// An empty sequence returns InvalidValue unchanged.
    /// </summary>
    private static Throughput FindHighestThroughput(IEnumerable<Throughput> throughputs)
    {
      Throughput highest = Throughput.InvalidValue;
      foreach (var candidate in throughputs)
      {
        // null or unvalid protection
        if (candidate != null && candidate.IsValid)
        {
          // Keeps the current best when it already ranks above the candidate, otherwise takes the
          // candidate.
          highest = highest > candidate ? highest : candidate;
        }
      }
      return highest;
    }

    /// <summary>
    /// Clearing both reports forces the next compose down the out-of-context path.
    /// </summary>
    private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
    {
      LatestWcdmaRlcRadioBearerUplinkThroughput = null;
      LatestWcdmaTransportChannelUplinkThroughput = null;
      timeToCreate = true;
    }

    private void OnWcdmaRlcRadioBearerUplinkThroughput(NORRIRA.InformationElement.WcdmaRlcRadioBearerUplinkThroughput ie)
    {
      LatestWcdmaRlcRadioBearerUplinkThroughput = ie;
      timeToCreate = true;
    }

    private void OnWcdmaTransportChannelUplinkThroughput(NORRIRA.InformationElement.WcdmaTransportChannelUplinkThroughput ie)
    {
      LatestWcdmaTransportChannelUplinkThroughput = ie;
      timeToCreate = true;
    }

    /// <summary>
    /// Raised by each handler and lowered in OnFinalCompose2.
    /// </summary>
    private bool timeToCreate;
  }
}
