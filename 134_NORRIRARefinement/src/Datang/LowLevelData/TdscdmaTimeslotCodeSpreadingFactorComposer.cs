namespace NORRIRA.Refinement.Datang.LowLevelData
{
  using Composer;
  using Core;
  using Core.Utilities;
  using Decoder.Messages.Datang;
  using Domain.Refinement;
  using IdentityRepository;
  using System.Collections.Generic;
  using Refinement.Shared;

  /// <summary>
  /// Publishes the spreading factor of each timeslot from PhychParameters messages, and marks it
  /// unavailable when a RatIndicate reports a RAT other than UTRAN.
  /// </summary>
  [ComposerDependency(MessageIdentity.PhychParameters)]
  [ComposerDependency(MessageIdentity.RatIndicate)]
  [ComposerProducerIdentity(ProducerIdentity.ManagementSystemPostProcessor)]
  public class TdscdmaTimeslotCodeSpreadingFactorComposer : global::NORRIRA.Refinement.Shared.TdscdmaTimeslotCodeSpreadingFactorComposer
  {
    // As defined in multi-rat datang logs for RatIndicator while in UTRAN mode
    private const byte DatangRatIndicatorUtranMode = 0;

    /// <summary>
    /// The channel code in the message is cast straight to this enum, so declaration order is the
    /// mapping: 0 is CC_1_1, 1 is CC_2_1 and 30 is CC_16_16. Reordering or inserting members shifts
    /// every code.
    /// </summary>
    private enum PhysicalChannelCode
    {
      CC_1_1,
      CC_2_1,
      CC_2_2,
      CC_4_1,
      CC_4_2,
      CC_4_3,
      CC_4_4,
      CC_8_1,
      CC_8_2,
      CC_8_3,
      CC_8_4,
      CC_8_5,
      CC_8_6,
      CC_8_7,
      CC_8_8,
      CC_16_1,
      CC_16_2,
      CC_16_3,
      CC_16_4,
      CC_16_5,
      CC_16_6,
      CC_16_7,
      CC_16_8,
      CC_16_9,
      CC_16_10,
      CC_16_11,
      CC_16_12,
      CC_16_13,
      CC_16_14,
      CC_16_15,
      CC_16_16
    }

    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice(
          ComposerTaskBuilder.Receive<DatangDedicatedChannelConfiguration>(msg => msg.IsMessage(MessageIdentity.PhychParameters), this.OnDatangDedicatedChannelConfigurationMessage),
          ComposerTaskBuilder.Receive<DatangRatIndicate>(msg => msg.IsMessage(MessageIdentity.RatIndicate), this.OnDatangRatIndicateMessage),
          base.SharedComposerTask);
    }

    protected override IComposer OnCreateDefault()
    {
      return new TdscdmaTimeslotCodeSpreadingFactorComposer();
    }

    /// <summary>
    /// Given a physical channel code, attempts to get the corresponding
    /// spreading factor. For a full list of channel codes and their meanings,
    /// see: http://en.wikipedia.org/wiki/Spreading_factor ("TD-SCDMA channelization code and spreading factor")
    /// </summary>
    /// <param name="code">The physical channel whose spreading factor we want to find.</param>
    /// <param name="spreadingFactor">The spreading factor, if we were able to find it.</param>
    /// <returns>A value indicating success or failure.</returns>
    private static bool TryGetSpreadingFactor(PhysicalChannelCode code, out int spreadingFactor)
    {
      var success = false;
      // Stays 0 whenever the method returns false, so callers must check the result before using
      // it.
      spreadingFactor = 0;

      switch (code)
      {
        case PhysicalChannelCode.CC_1_1:
          spreadingFactor = 1;
          success = true;
          break;
        case PhysicalChannelCode.CC_2_1:
        case PhysicalChannelCode.CC_2_2:
          spreadingFactor = 2;
          success = true;
          break;
        case PhysicalChannelCode.CC_4_1:
        case PhysicalChannelCode.CC_4_2:
        case PhysicalChannelCode.CC_4_3:
        case PhysicalChannelCode.CC_4_4:
          spreadingFactor = 4;
          success = true;
          break;
        case PhysicalChannelCode.CC_8_1:
        case PhysicalChannelCode.CC_8_2:
        case PhysicalChannelCode.CC_8_3:
        case PhysicalChannelCode.CC_8_4:
        case PhysicalChannelCode.CC_8_5:
        case PhysicalChannelCode.CC_8_6:
        case PhysicalChannelCode.CC_8_7:
        case PhysicalChannelCode.CC_8_8:
          spreadingFactor = 8;
          success = true;
          break;
        case PhysicalChannelCode.CC_16_1:
        case PhysicalChannelCode.CC_16_2:
        case PhysicalChannelCode.CC_16_3:
        case PhysicalChannelCode.CC_16_4:
        case PhysicalChannelCode.CC_16_5:
        case PhysicalChannelCode.CC_16_6:
        case PhysicalChannelCode.CC_16_7:
        case PhysicalChannelCode.CC_16_8:
        case PhysicalChannelCode.CC_16_9:
        case PhysicalChannelCode.CC_16_10:
        case PhysicalChannelCode.CC_16_11:
        case PhysicalChannelCode.CC_16_12:
        case PhysicalChannelCode.CC_16_13:
        case PhysicalChannelCode.CC_16_14:
        case PhysicalChannelCode.CC_16_15:
        case PhysicalChannelCode.CC_16_16:
          spreadingFactor = 16;
          success = true;
          break;
        // Codes above 30 reach here because the cast does not reject them, and such channels are
        // skipped.
        default:
          break;
      }

      return success;
    }

    private void OnDatangDedicatedChannelConfigurationMessage(DatangDedicatedChannelConfiguration msg)
    {
      // A message that fails to decode leaves the last published value as it was.
      if (!msg.TryDecodeMessage())
        return;

      var spreadingFactors = new Dictionary<int, int>();
      var phychParams = msg.parameters.OptionalDedicatedPhychParameters;
      if (phychParams != null)
      {
        var channels = phychParams.OptionalChannels;
        if (channels != null)
        {
          foreach (var channel in channels.PhysicalChannels)
          {
            var pcc = (PhysicalChannelCode)channel.ChannelCode;
            var timeslot = channel.Timeslot;
            int sf;
            // Only the first channel seen in a timeslot sets its factor, and later channels there
            // are ignored even with a different code. For example, timeslot 2 with CC_16_3 and
            // then CC_8_1 gives {2: 16}.
            if (TryGetSpreadingFactor(pcc, out sf) && !spreadingFactors.ContainsKey(timeslot))
            {
              spreadingFactors.Add(timeslot, sf);
            }
          }
        }
      }

      // Empty when the parameters or the channel list are absent, or when no channel carries a
      // known code.
      if (spreadingFactors.Count > 0)
        this.CreateIfChanged(msg.UtcTime, spreadingFactors.AsReadOnly());
      else
      {
        // The protocol term here, "physical parameters are released",
        // means that no timeslot SF information can be found in the
        // message above. It does NOT mean that SF no longer exists.
        this.CreateOutOfContext(msg.UtcTime);
      }
    }

    private void OnDatangRatIndicateMessage(DatangRatIndicate msg)
    {
      // In the datang UTRAN call flow, a RatIndicateReq / RatIndicate happens
      // after phychParameters are released. These RatIndicate messages can be
      // ignored if the Rat is UTRAN
      if (!msg.TryDecodeMessage() || msg.parameters.OptionalRatIndicate == null || msg.parameters.OptionalRatIndicate.Rat == DatangRatIndicatorUtranMode)
        return;

      // Any RAT other than UTRAN means the phone has left TD-SCDMA, so the spreading factors no
      // longer apply.
      this.CreateOutOfContext(msg.UtcTime);
    }
  }
}
