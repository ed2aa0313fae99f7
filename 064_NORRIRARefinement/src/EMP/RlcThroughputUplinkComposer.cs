/*
 * Turns the uplink part of TvpRlcMacBitrate messages into an RLC uplink throughput sample and a
 * running sent-byte total for the EMP producer. OnActivate adds the message receiver to the
 * inherited base task. The handler visits every decoded content element and acts only on elements
 * with Iei 0. Each of those either emits both values or calls Clear when the uplink data is
 * missing.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;

namespace NORRIRA.Refinement.EMP
{
    [ComposerProducerIdentity(ProducerIdentity.Emp)]
    [ComposerDependency(MessageIdentity.TvpRlcMacBitrateMessage)]
    public class RlcThroughputUplinkComposer : global::NORRIRA.Refinement.Shared.RlcThroughputUplinkComposer
    {
        /// <summary>
        /// Called when [activate].
        /// </summary>
        /// <returns>The actual ComposerTask.</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder
                    .Receive<TvpRlcMacBitrate>(
                        msg => msg.IsMessage(MessageIdentity.TvpRlcMacBitrateMessage),
                        OnTvpRlcMacBitrateMessage)
                );
        }

        /// <summary>
        /// Called when create default.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new RlcThroughputUplinkComposer();
        }

        /// <summary>
        /// Called when [TvpRlcMacBitrate message].
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnTvpRlcMacBitrateMessage(TvpRlcMacBitrate msg)
        {
            // An undecodable message produces nothing and does not clear.
            if (msg.TryDecodeMessage())
            {
                foreach (var element in msg.Contents)
                {
                    // The divisor comes from EmpUtility.GuessTvpBitrateTime per element and is
                    // computed even for downlink elements that are skipped.
                    double time = EmpUtility.GuessTvpBitrateTime(element.Time);
                    if (element.Iei == 0)
                    {
                        if (element.Length != 4 &&
                            element.OptionalBITRATEINFOINFO != null &&
                            element.OptionalBITRATEINFOINFO.OptionalUL != null)
                        {
                            // For example, tx_bits 16000 over a time of 2.0 gives 8000, emitted as
                            // bits per second.
                            double uplinkRate = ((double)element.OptionalBITRATEINFOINFO.OptionalUL.tx_bits) / time;
                            CreateRlcThroughputUplink(
                                msg.UtcTime,
                                new Throughput(uplinkRate, NORRIRA.DataModel.Unit.BitsPerSecond));

                            // The total restarts from 0 when no valid previous value exists.
                            int tempTotal = LatestRlcBytesSentUplink != null && LatestRlcBytesSentUplink.IsValid() ?
                                LatestRlcBytesSentUplink.Value : 0;
                            // Adds this element's bits divided by 8 to the previous total: tx_bits
                            // 8000 on a total of 500 gives 1500.
                            CreateRlcBytesSentUplink(
                                                msg.UtcTime,
                                                (int)(element.OptionalBITRATEINFOINFO.OptionalUL.tx_bits / 8) + tempTotal);
                        }
                        else
                        {
                            // An uplink element without usable data clears at the message time.
                            Clear(msg.UtcTime);
                        }
                    }
                }
            }
        }
    }
}
