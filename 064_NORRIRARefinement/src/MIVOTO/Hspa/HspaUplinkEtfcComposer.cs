/*
 * Turns each decoded TvpEulEtfciSelectionScheduling message into current and accumulated uplink
 * E-TFCI usage and retransmission-rate values, but only while the latest HSPA session type is
 * known and in context. The handler feeds every E-DPCCH array entry into one calculator held by
 * the composer, then publishes the calculator's four results with the message time. OnActivate
 * offers this handler in one choice with the shared task from the base class.
 */
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.EMP.Utility;
using NORRIRA.Refinement.MIVOTO.Utility;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.MIVOTO.Hspa
{
    [ComposerProducerIdentity(ProducerIdentity.ProdId_0x00000FF3)]
    [ComposerDependency(MessageIdentity.SonyEricsson_TvpEulEtfciSelectionScheduling)]
    public class HspaUplinkEtfcComposer : Shared.HspaUplinkEtfcComposer
    {
        /// <summary>
        /// Created once per composer and reused for every message rather than rebuilt per message.
        /// </summary>
        readonly HsUlEtfcUsageAndRetransmissionCalculator calculator = new HsUlEtfcUsageAndRetransmissionCalculator();
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<TvpEulEtfciSelectionScheduling>(
                    msg => msg.IsMessage(MessageIdentity.SonyEricsson_TvpEulEtfciSelectionScheduling),
                    OnTvpEulEtfciSelectionScheduling),
            SharedComposerTask);
        }

        /// <summary>
        /// A new default instance gets its own calculator, so no calculator state is shared with
        /// this one.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new HspaUplinkEtfcComposer();
        }

        void OnTvpEulEtfciSelectionScheduling(TvpEulEtfciSelectionScheduling msg)
        {
            // Out-of-context sessions and undecodable messages are dropped here without any
            // out-of-context output.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) &&
                msg.TryDecodeMessage())
            {
                // Called before any AddEtfci so the entries of this message are grouped as one
                // report.
                calculator.NewReport();

                if (msg.OptionalEdpcchInformation != null && msg.OptionalEdpcchInformation.EdpcchArray.Count > 0)
                {
                    foreach (IeEdpcchInformation.EdpcchArrayElement arrayElement in msg.OptionalEdpcchInformation.EdpcchArray)
                    {
                        // The flag is true for transmission number 2 or higher: number 1 passes
                        // false, number 3 passes true.
                        calculator.AddEtfci(arrayElement.ETfci, arrayElement.CurrentTransmissionNumber > 1);
                    }

                    CreateHspaUplinkEtfcUsageCurrent(msg.UtcTime, calculator.UsageCurrent);
                    CreateHspaUplinkEtfcUsageAccumulated(msg.UtcTime, calculator.UsageAccumulated);
                    CreateHspaUplinkEtfcRetransmissionRateCurrent(msg.UtcTime, calculator.RetransmissionRateCurrent);
                    CreateHspaUplinkEtfcRetransmissionRateAccumulated(msg.UtcTime, calculator.RetransmissionRateAccumulated);
                }
                else
                {
                    // Only the two current values are marked out of context; the accumulated
                    // values get no output for this message.
                    CreateHspaUplinkEtfcRetransmissionRateCurrentOutOfContext(msg.UtcTime);
                    CreateHspaUplinkEtfcUsageCurrentOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
