/*
 * Computes per-bearer uplink throughput from TvpRlcCb channel-bitrate messages and hands it to the
 * shared base composer. Contents are read in order. Each time element sets the divisor used by the
 * bitrate elements after it, and each qualifying entry with a FULL block contributes tx_bits
 * divided by that time. The resulting RbId-to-Throughput dictionary goes to CreateFromDictionary.
 * If no entry qualifies, or an entry lacks INFO, the value is marked out of context instead.
 */
namespace NORRIRA.Refinement.MIVOTO.LowLevelData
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
    public class WcdmaRlcRadioBearerUplinkThroughputComposer : Shared.WcdmaRlcRadioBearerUplinkThroughputComposer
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
            return new WcdmaRlcRadioBearerUplinkThroughputComposer();
        }

        private void OnTvpRlcChannelBitrate(TvpRlcChannelBitrate msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Divisor for the bitrate elements that follow. A TIME element with neither a
                // short nor a long form leaves the previous value in place.
                int tTime = 0;
                var ulThroughputDictionary = new Dictionary<byte, Throughput>();
                byte uplinkRadioBearerId = 0;
                foreach (TvpRlcChannelBitrate.ContentsElement content in msg.Contents)
                {
                    if(content.OptionalTIME != null)
                    {
                        if(content.OptionalTIME.OptionalSHORT_TIME != null)
                        {
                            tTime = content.OptionalTIME.OptionalSHORT_TIME.ShortTime;
                        }
                        else if(content.OptionalTIME.OptionalLONG_TIME != null)
                        {
                            tTime = (int)content.OptionalTIME.OptionalLONG_TIME.LongTime;
                        }
                    }
                    else if (content.OptionalCHANNELBITRATE != null)
                    {
                        if (content.OptionalCHANNELBITRATE.OptionalINFO != null)
                        {
                            uplinkRadioBearerId = content.OptionalCHANNELBITRATE.OptionalINFO.RbId;
                            // The tTime != 0 test keeps the float division from yielding infinity
                            // and leaves out bearers seen before any time element. A repeated RbId
                            // in one message keeps the last value.
                            if (content.OptionalCHANNELBITRATE.OptionalINFO.direction != 0 &&
                                content.OptionalCHANNELBITRATE.OptionalINFO.OptionalFULL != null && tTime != 0)
                            {
                                int bits = 0;
                                bits = (int)content.OptionalCHANNELBITRATE.OptionalINFO.OptionalFULL.OptionalUL.tx_bits;
                                float tempBitsFloat = 0;
                                // Example: tx_bits 2000 with tTime 4 gives 500.0, stored as
                                // Megabitpersecond without further scaling. The float cast makes
                                // this a fractional division, so 3 bits over a time of 2 gives 1.5
                                // rather than 1.
                                tempBitsFloat = bits / ((float)tTime);
                                ulThroughputDictionary[uplinkRadioBearerId] =
                                    new Throughput(tempBitsFloat, Unit.Megabitpersecond);
                            }
                        }
                        else
                        {
                            // Missing INFO voids the whole message: results so far are dropped,
                            // the loop ends, and the emptied dictionary also reaches the
                            // out-of-context branch below.
                            ulThroughputDictionary.Clear();
                            CreateOutOfContext(msg.UtcTime);
                            break;
                        }
                    }
                }

                if (ulThroughputDictionary.Count > 0)
                {
                    base.CreateFromDictionary(msg.UtcTime, ulThroughputDictionary);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
