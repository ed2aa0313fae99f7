/*
 * Turns the downlink part of TvpRlcMacBitrate messages into an RLC downlink throughput sample and
 * a running byte total for the EMP producer. OnActivate adds the message receiver to the inherited
 * base task. The handler visits every decoded content element and skips elements with Iei 0. For
 * every other element it either emits both values or calls Clear when the downlink data is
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
    public class RlcThroughputDownlinkComposer : global::NORRIRA.Refinement.Shared.RlcThroughputDownlinkComposer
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
            return new RlcThroughputDownlinkComposer();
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
                    // computed even for elements skipped below.
                    double time = EmpUtility.GuessTvpBitrateTime(element.Time);
                    if (element.Iei != 0)
                    {
                        if (element.Length != 4 &&
                            element.OptionalBITRATEINFOINFO != null &&
                            element.OptionalBITRATEINFOINFO.OptionalDL != null)
                        {
                            // For example, rx_bits 16000 over a time of 2.0 gives 8000, emitted as
                            // bits per second.
                            double downlinkRate =
                                ((double)element.OptionalBITRATEINFOINFO.OptionalDL.rx_bits) / time;
                            CreateRlcThroughputDownlink(
                                msg.UtcTime,
                                new Throughput(downlinkRate, NORRIRA.DataModel.Unit.BitsPerSecond));

                            // The running total restarts from 0 whenever no valid previous value
                            // exists.
                            int tempTotal = LatestRlcBytesReceivedDownlink != null && LatestRlcBytesReceivedDownlink.IsValid() ?
                                LatestRlcBytesReceivedDownlink.Value : 0;
                            // Adds this element's bits divided by 8 to the previous total: rx_bits
                            // 8000 on a total of 500 gives 1500.
                            CreateRlcBytesReceivedDownlink(
                                                msg.UtcTime,
                                                (int)(element.OptionalBITRATEINFOINFO.OptionalDL.rx_bits / 8) + tempTotal);
                        }
                        else
                        {
                            // An invalid downlink element clears at the message time instead of
                            // emitting values.
                            Clear(msg.UtcTime);
                        }
                    }
                }
            }
        }
    }
}
