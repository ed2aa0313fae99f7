/*
 * Turns dedicated channel configuration messages into a per-timeslot count of TD-SCDMA codes and
 * passes it to the inherited CreateIfChanged. Physical channels are grouped by timeslot. Each
 * channel code is mapped to a spreading factor, and CodeCount adds codes of mixed spreading
 * factors in units of the largest factor seen. A configuration with no physical channels, or a RAT
 * indicate with a nonzero Rat, goes to CreateOutOfContext. OnActivate offers both handlers
 * alongside the inherited SharedComposerTask.
 */
using System.Collections.Generic;
using JetBrains.Annotations;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Datang.LowLevelData;
using NORRIRA.Refinement.Shared;
using IIdentifiable = NORRIRA.DataModel.IIdentifiable;

namespace NORRIRA.Refinement.Datang.LowLevelData
{
    [ComposerProducerIdentity((ProducerIdentity)25089)]
    [ComposerDependency((MessageIdentity)24085)]
    [ComposerDependency((MessageIdentity)24086)]
    public class TdscdmaTimeslotCodeCountComposer : Shared.TdscdmaTimeslotCodeCountComposer
    {
        /// <summary>
        /// Raw ChannelCode values are cast to this enum by position, so member order matters: 0 is
        /// CC_1_1, 1–2 are CC_2_x, 3–6 CC_4_x, 7–14 CC_8_x and 15–30 CC_16_x.
        /// </summary>
        [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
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
            CC_16_16,
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<DatangDedicatedChannelConfiguration>(msg => msg.IsMessage((MessageIdentity)24085),
                    OnDatangDedicatedChannelConfigurationMessage),
                ComposerTaskBuilder.Receive<DatangRatIndicate>(msg => msg.IsMessage((MessageIdentity)24086),
                    OnDatangRatIndicate), SharedComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaTimeslotCodeCountComposer();
        }

        /// <summary>
        /// Returns false with spreadingFactor 0 for any value outside the declared members, such as
        /// a raw code of 31 or more.
        /// </summary>
        private static bool TryGetSpreadingFactor(PhysicalChannelCode code, out byte spreadingFactor)
        {
            var success = false;
            spreadingFactor = 0;

            switch (code)
            {
                case PhysicalChannelCode.CC_1_1:
                    spreadingFactor = 1;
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

                case PhysicalChannelCode.CC_4_1:
                case PhysicalChannelCode.CC_4_2:
                case PhysicalChannelCode.CC_4_3:
                case PhysicalChannelCode.CC_4_4:
                    spreadingFactor = 4;
                    success = true;
                    break;

                case PhysicalChannelCode.CC_2_1:
                case PhysicalChannelCode.CC_2_2:
                    spreadingFactor = 2;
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
            }

            return success;
        }

        /// <summary>
        /// A message that fails to decode produces no output at all.
        /// </summary>
        private void OnDatangDedicatedChannelConfigurationMessage(DatangDedicatedChannelConfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Keyed by timeslot; CodeCount is a class, so the instance fetched from here is
                // updated in place by AddCode.
                var channels = new Dictionary<int, CodeCount>();

                if (msg.parameters.OptionalDedicatedPhychParameters != null &&
                    msg.parameters.OptionalDedicatedPhychParameters.OptionalChannels != null)
                {
                    foreach (var physicalChannel in msg.parameters.OptionalDedicatedPhychParameters.OptionalChannels.PhysicalChannels)
                    {
                        var channel = new CodeCount();
                        var channelId = physicalChannel.Timeslot;

                        if (channels.ContainsKey(channelId))
                        {
                            channel = channels[channelId];
                        }
                        else
                        {
                            // The timeslot is registered before its code is checked, so a timeslot
                            // whose codes are all unknown still appears in the output with count
                            // 0.
                            channels.Add(channelId, channel);
                        }

                        var channelCode = (PhysicalChannelCode)physicalChannel.ChannelCode;
                        byte spreadingFactor;

                        if (TryGetSpreadingFactor(channelCode, out spreadingFactor))
                        {
                            channel.AddCode(1, spreadingFactor);
                        }
                    }
                }

                // Only an empty channel list, or a missing optional section, reaches
                // CreateOutOfContext; unknown codes alone do not.
                if (channels.Count > 0)
                {
                    var data = new Dictionary<int, int>();

                    foreach (var item in channels)
                    {
                        data[item.Key] = item.Value.Count;
                    }

                    CreateIfChanged(msg.UtcTime, data);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnDatangRatIndicate(DatangRatIndicate msg)
        {
            if (msg.TryDecodeMessage())
            {
                var radio = msg.parameters;

                // A missing RatIndicate section or a Rat of 0 leaves the current state untouched.
                if (radio.OptionalRatIndicate != null && radio.OptionalRatIndicate.Rat != 0)
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Accumulates codes in one timeslot in units of the largest spreading factor seen so far,
        /// so the result does not depend on arrival order.
        /// </summary>
        private class CodeCount
        {
            private byte sharedSpreadingfactor;

            internal byte Count { get; private set; }

            internal void AddCode(byte count, byte spreadingFactor)
            {
                // A larger factor rescales the existing count. Example: an SF8 code gives Count 1
                // and shared 8; an SF16 code then gives 1*2+1 = 3 and shared 16.
                if (sharedSpreadingfactor > 0 && spreadingFactor > sharedSpreadingfactor)
                {
                    var factor = (byte)(spreadingFactor / sharedSpreadingfactor);

                    Count *= factor;
                    Count += count;
                    sharedSpreadingfactor = spreadingFactor;
                }
                else if (spreadingFactor > 0 && sharedSpreadingfactor > spreadingFactor)
                {
                    var factor = (byte)(sharedSpreadingfactor / spreadingFactor);

                    Count += (byte)(count * factor);
                }
                else
                {
                    Count += count;
                    sharedSpreadingfactor = spreadingFactor;
                }
            }
        }
    }
}
