/*
 * Computes per-bearer downlink throughput from TvpRlcCb channel-bitrate messages for the shared
 * downlink throughput base composer. It walks the contents by index and keeps the most recent time
 * value. For each direction-0 entry with a FULL block, it turns rx_bits into bits per unit of that
 * time. The collected RbId-to-Throughput dictionary is passed to CreateFromDictionary. A message
 * with no qualifying entry, or with a bitrate element lacking INFO, is marked out of context
 * instead.
 */
namespace NORRIRA.Refinement.MIVOTO
{
    using System.Collections.Generic;
    using Business;
    using Composer;
    using Decoder.Messages.BraneNia;
    using IdentityRepository;
    using DataModel;
    using Domain.Refinement;
    using Shared;

    [ComposerProducerIdentity(ProducerIdentity.Wcdma)]
    [ComposerDependency(MessageIdentity.TvpRlcCb)]
    public class WcdmaRlcRadioBearerDownlinkThroughputComposer : Shared.WcdmaRlcRadioBearerDownlinkThroughputComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Either the base task or this receive handles a message; only TvpRlcCb messages reach
            // the handler.
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpRlcChannelBitrate>(
                    msg => msg.IsMessage(MessageIdentity.TvpRlcCb), OnTvpRlcChannelBitrate));
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaRlcRadioBearerDownlinkThroughputComposer();
        }

        private void OnTvpRlcChannelBitrate(TvpRlcChannelBitrate msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Stays 0 until a time element with a short or long form appears; each later time
                // element replaces it for the entries after it.
                int tTime = 0;
                var dlThroughputDictionary = new Dictionary<byte, Throughput>();
                for (int i = 0; i < msg.Contents.Count; i++)
                {
                    if(msg.Contents[i].OptionalTIME != null)
                    {
                        if(msg.Contents[i].OptionalTIME.OptionalSHORT_TIME != null)
                        {
                            tTime = msg.Contents[i].OptionalTIME.OptionalSHORT_TIME.ShortTime;
                        }
                        else if(msg.Contents[i].OptionalTIME.OptionalLONG_TIME != null)
                        {
                            tTime = (int)msg.Contents[i].OptionalTIME.OptionalLONG_TIME.LongTime;
                        }
                    }
                    else if (msg.Contents[i].OptionalCHANNELBITRATE != null)
                    {
                        if (msg.Contents[i].OptionalCHANNELBITRATE.OptionalINFO != null)
                        {
                            // Requires direction 0, a FULL block and a non-zero time. The time
                            // test keeps bits / tTime finite and drops bearers listed before any
                            // time element. A repeated RbId in one message keeps the last value.
                            if (msg.Contents[i].OptionalCHANNELBITRATE.OptionalINFO.direction == 0 &&
                                msg.Contents[i].OptionalCHANNELBITRATE.OptionalINFO.OptionalFULL != null && tTime != 0)
                            {
                                byte downlinkRadioBearerId = 0;
                                downlinkRadioBearerId = msg.Contents[i].OptionalCHANNELBITRATE.OptionalINFO.RbId;
                                int bits = 0;
                                // Reads the receive counter of the DL part, where the uplink
                                // throughput composer reads tx_bits of the UL part.
                                bits = (int)msg.Contents[i].OptionalCHANNELBITRATE.OptionalINFO.OptionalFULL.OptionalDL.rx_bits;
                                float tempBitsFloat = 0;
                                // Example: rx_bits 1200 and tTime 3 give 400.0, and rx_bits 5 with
                                // tTime 2 gives 2.5 because the divisor is a float. The value is
                                // wrapped as Megabitpersecond without scaling.
                                tempBitsFloat = bits / ((float)tTime);
                                dlThroughputDictionary[downlinkRadioBearerId] =
                                    new Throughput(tempBitsFloat, Unit.Megabitpersecond);
                            }
                        }
                        else
                        {
                            // Missing INFO voids the message: throughputs gathered so far are
                            // dropped, the loop stops, and the emptied dictionary also reaches the
                            // out-of-context branch below.
                            dlThroughputDictionary.Clear();
                            CreateOutOfContext(msg.UtcTime);
                            break;
                        }
                    }
                }

                if (dlThroughputDictionary.Count > 0)
                {
                    base.CreateFromDictionary(msg.UtcTime, dlThroughputDictionary);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
