/*
 * Derives RLC block error rates per direction from decoded TvpRlcMacBitrate messages for the EMP
 * producer. OnActivate adds a receiver for that message to the inherited base task. The handler
 * walks every content element and treats Iei 0 as uplink and any other Iei as downlink. For each
 * element it emits either a ratio from CalculateValue or an out-of-context marker, stamped with
 * the message's UtcTime. The static helpers hold no state.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;
using NORRIRA.DataModel;
using Unit = NORRIRA.DataModel.Unit;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.EMP
{
    [ComposerProducerIdentity(ProducerIdentity.Emp)]
    [ComposerDependency(MessageIdentity.TvpRlcMacBitrateMessage)]
    public class RlcBlockErrorRateComposer : global::NORRIRA.Refinement.Shared.RlcBlockErrorRateComposer
    {
        /// <summary>
        /// Called when [activate].
        /// </summary>
        /// <returns>The actual ComposerTask.</returns>
        protected override IComposerTask OnActivate()
        {
            // Choice offers the inherited BaseComposerTask together with a receiver whose
            // predicate lets only TvpRlcMacBitrateMessage messages reach
            // OnTvpRlcMacBitrateMessage.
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
            // Returns a new instance of this EMP subclass rather than the shared base type.
            return new RlcBlockErrorRateComposer();
        }

        /// <summary>
        /// Called when [TvpRlcMacBitrate message].
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnTvpRlcMacBitrateMessage(TvpRlcMacBitrate msg)
        {
            // A message that fails to decode is dropped with no output.
            if (msg.TryDecodeMessage())
            {
                int numberOfBlocks = 0;
                int retransmissions = 0;
                // Each element yields exactly one uplink or downlink emission, and the counters
                // are overwritten per element, so nothing accumulates across elements.
                foreach (var element in msg.Contents)
                {
                    if (element.Iei == 0)
                    {
                        if (IsValidUplink(element))
                        {
                            retransmissions = element.OptionalBITRATEINFOINFO.OptionalUL.retransmissions;
                            // The total is first transmissions plus retransmissions: tx_blocks 30
                            // and retransmissions 10 give 40 blocks and a value of 10 / 40 = 0.25.
                            numberOfBlocks = element.OptionalBITRATEINFOINFO.OptionalUL.tx_blocks + retransmissions;

                            CreateRlcBlockErrorRateUplink(msg.UtcTime, CalculateValue(numberOfBlocks, retransmissions));
                        }
                        else
                        {
                            CreateRlcBlockErrorRateUplinkOutOfContext(msg.UtcTime);
                        }
                    }
                    else
                    {
                        if (IsValidDownlink(element))
                        {
                            // Downlink uses CRC errors as the failed count: rx_blocks 90 and
                            // rx_crcErrors 10 give 100 blocks and 0.1.
                            retransmissions = element.OptionalBITRATEINFOINFO.OptionalDL.rx_crcErrors;
                            numberOfBlocks = element.OptionalBITRATEINFOINFO.OptionalDL.rx_blocks + retransmissions;

                            CreateRlcBlockErrorRateDownlink(msg.UtcTime, CalculateValue(numberOfBlocks, retransmissions));
                        }
                        else
                        {
                            CreateRlcBlockErrorRateDownlinkOutOfContext(msg.UtcTime);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Yields 0 when the total is zero or negative, which avoids a division by zero; otherwise
        /// it stores the plain ratio from double division.
        /// </summary>
        private static PercentageValue CalculateValue(int numberOfBlocks, int retransmissions)
        {
            PercentageValue value = new PercentageValue(0, Unit.Percent);
            if (numberOfBlocks > 0)
            {
                value = new PercentageValue((double)(retransmissions) / (double)(numberOfBlocks), Unit.Percent);
            }
            return value;
        }

        /// <summary>
        /// Requires a nonzero Iei, a Length other than 4 and both optional blocks; the &amp;&amp;
        /// order reads OptionalDL only after the outer block is known non-null.
        /// </summary>
        private static bool IsValidDownlink(TvpRlcMacBitrate.ContentsElement element)
        {
            return (element.Iei != 0
                    && element.Length != 4
                    && element.OptionalBITRATEINFOINFO != null
                    && element.OptionalBITRATEINFOINFO.OptionalDL != null);
        }

        /// <summary>
        /// Mirrors IsValidDownlink for Iei 0 and OptionalUL; failing any check sends the element to
        /// the out-of-context path.
        /// </summary>
        private static bool IsValidUplink(TvpRlcMacBitrate.ContentsElement element)
        {
            return (element.Iei == 0
                    && element.Length != 4
                    && element.OptionalBITRATEINFOINFO != null
                    && element.OptionalBITRATEINFOINFO.OptionalUL != null);
        }
    }
}
