/*
 * Turns the cumulative PDSCH CRC error and correct counters in MAC statistics messages into a
 * per-interval block error rate, passed to the inherited Create. The two previous-counter fields
 * carry state from one message to the next, so results depend on messages arriving in order, and
 * the first decoded message only sets a baseline. Messages other than MAC statistics fall through
 * to the base composer task.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Melvovo
{
    [ComposerDependency(MessageIdentity.MelvovoMacStats)]
    [ComposerProducerIdentity(ProducerIdentity.Melvovo)]
    public class EpsPdschBlockErrorRateComposer : NORRIRA.Refinement.Shared.EpsPdschBlockErrorRateComposer
    {
        /// <summary>
        /// Holds the error counter from the last decoded message, as the baseline for the next
        /// interval.
        /// </summary>
        private uint previousActivePdschCrcErrorNumber;
        private uint previousActivePdschCrcCorrectNumber;

        public EpsPdschBlockErrorRateComposer()
        {
            // Starting at uint.MaxValue makes the first message's counters compare as smaller, so
            // no rate is produced until a real baseline exists.
            previousActivePdschCrcErrorNumber = uint.MaxValue;
            previousActivePdschCrcCorrectNumber = uint.MaxValue;
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Melvovo.MelvovoMacStats>(msg => msg.IsMessage(MessageIdentity.MelvovoMacStats), OnMelvovoMacStatsMessage),
                BaseComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdschBlockErrorRateComposer {
            };
        }

        private void OnMelvovoMacStatsMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoMacStats msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The flag stays true only when neither counter has gone down since the last
                // message; after a drop, such as a counter restart, no rate is produced, but the
                // fields below still re-baseline.
                bool reset = true;

                if (this.previousActivePdschCrcErrorNumber > msg.MacStatistics.ActivePdschCrcErrorNumber)
                    reset = false;
                if (this.previousActivePdschCrcCorrectNumber > msg.MacStatistics.ActivePdschCrcCorrectNumber)
                    reset = false;

                if (reset)
                {
                    // Errors counted since the last message; e.g. previous 10 and now 15 gives 5.
                    // The checks above keep this unsigned subtraction from wrapping.
                    uint bler = msg.MacStatistics.ActivePdschCrcErrorNumber - this.previousActivePdschCrcErrorNumber;
                    uint total = (msg.MacStatistics.ActivePdschCrcCorrectNumber - this.previousActivePdschCrcErrorNumber)
                               + (msg.MacStatistics.ActivePdschCrcErrorNumber - this.previousActivePdschCrcCorrectNumber);

                    // A zero total would divide by zero, so such intervals produce nothing.
                    if (total > 0)
                        base.Create(msg.UtcTime, (double)bler / (double)total);
                }

                // Stored whether or not a rate was produced, so the next interval always starts
                // from this message.
                this.previousActivePdschCrcErrorNumber = msg.MacStatistics.ActivePdschCrcErrorNumber;
                this.previousActivePdschCrcCorrectNumber = msg.MacStatistics.ActivePdschCrcCorrectNumber;
            }
        }
    }
}
