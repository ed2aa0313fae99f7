/*
 * Counts the distinct timeslots used by channels whose direction value is 0 in each decoded
 * PhychParameters message, and passes that count with the message's UTC time to the inherited
 * CreateIfChanged. A decoded RatIndicate message whose RAT value is non-zero leads to
 * CreateOutOfContext. The base composer task and both receivers are combined as one choice in
 * OnActivate, so messages the base class handles are still received.
 */
namespace NORRIRA.Refinement.Datang
{
  using Composer;
  using Core;
  using Core.Utilities;
  using Domain.Refinement;
  using IdentityRepository;
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using Refinement.Shared;
  using NORRIRA.Decoder.Messages.Datang;

  [ComposerDependency(MessageIdentity.PhychParameters)]
  [ComposerDependency(MessageIdentity.RatIndicate)]
  [ComposerProducerIdentity(ProducerIdentity.ManagementSystemPostProcessor)]
  public class TdscdmaTimeslotCountUplinkComposer : global::NORRIRA.Refinement.Shared.TdscdmaTimeslotCountUplinkComposer
  {
    public TdscdmaTimeslotCountUplinkComposer()
    {
    }

    protected override IComposerTask OnActivate()
    {
      // Each receiver filters on the message identity named in one of the ComposerDependency
      // attributes.
      return ComposerTaskBuilder.Choice(
        this.BaseComposerTask,
        ComposerTaskBuilder.Receive<DatangDedicatedChannelConfiguration>(msg => msg.IsMessage(MessageIdentity.PhychParameters), this.OnDatangDedicatedChannelConfigurationMessage),
        ComposerTaskBuilder.Receive<DatangRatIndicate>(msg => msg.IsMessage(MessageIdentity.RatIndicate), this.OnDatangRatIndicate));
    }

    /// <inheritdoc />
    protected override IComposer OnCreateDefault()
    {
      return new TdscdmaTimeslotCountUplinkComposer();
    }
    
    private void OnDatangDedicatedChannelConfigurationMessage(DatangDedicatedChannelConfiguration msg)
    {
      if (msg.TryDecodeMessage())
      {
        var ulTimeslots = new List<byte>();
        // With no dedicated parameters or no channel list, nothing is added and a count of 0 still
        // reaches CreateIfChanged.
        if (msg.parameters.OptionalDedicatedPhychParameters != null && msg.parameters.OptionalDedicatedPhychParameters.OptionalChannels != null)
        {
          foreach (var physChannel in msg.parameters.OptionalDedicatedPhychParameters.OptionalChannels.PhysicalChannels)
          {
            // Channels with direction 1 are skipped. Channels at timeslots 1, 3 and 3, all with
            // direction 0, yield a count of 2.
            if (physChannel.PhysicalChannelDirection == 0 && !ulTimeslots.Contains(physChannel.Timeslot))
            {
              ulTimeslots.Add(physChannel.Timeslot);
            }
          }
        }
        this.CreateIfChanged(msg.UtcTime, ulTimeslots.Count);
      }
    }
    
    private void OnDatangRatIndicate(DatangRatIndicate msg)
    {
      // A failed decode or an absent RAT indication leaves the state untouched.
      if (msg.TryDecodeMessage() && msg.parameters.OptionalRatIndicate != null && msg.parameters.OptionalRatIndicate.Rat != 0) // The value 0 means UTRA is used
      {
        this.CreateOutOfContext(msg.UtcTime);
      }
    }
  }
}
