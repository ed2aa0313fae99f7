/*
 * Counts decoded PCFICH CFI values into four buckets, one per value 0 to 3, and on each
 * InternalSecondPulse emits each bucket's share of the total, or an out-of-context value when
 * nothing was counted, then clears the buckets. Messages of any of three layouts feed the same
 * counter array, and each message adds at most one count. A ServingCellIndication going out of
 * context also clears the buckets, so the next pulse reports only counts gathered after it.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// PDCCH OFDM symbol usage.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QualcommComposerAndroid)]
    [ComposerDependency(MessageIdentity.QualcommLteLlPcfichDecodingResults)]
    [ComposerDependency(InformationElementIdentity.InternalSecondPulse)]
    public class EpsPdcchOfdmSymbolUsageComposer : NORRIRA.Refinement.Shared.EpsPdcchOfdmSymbolUsageComposer
    {
        /// <summary>
        /// The counter.
        /// </summary>
        private readonly int[] counter = new int[4];

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsPdcchOfdmSymbolUsageComposer"/> class.
        /// </summary>
        public EpsPdcchOfdmSymbolUsageComposer()
        {
        }

        /// <summary>
        /// The on activate.
        /// </summary>
        /// <returns>
        /// The on activate.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            // Combines the PCFICH receiver and the pulse receiver with the inherited shared task;
            // the two handlers only write and read the counter array.
            return ComposerTaskBuilder.Multi(
                ComposerTaskBuilder.Receive<QualcommLteLlPcfichDecodingResults>(msg => msg.IsMessage(MessageIdentity.QualcommLteLlPcfichDecodingResults), this.OnQualcommLteLlPcfichDecodingResults),
                ComposerTaskBuilder.Receive<InternalSecondPulse>(ie => ie.IsInformationElement(InformationElementIdentity.InternalSecondPulse), this.OnInternalSecondPulse),
                this.SharedComposerTask);
        }

        /// <summary>
        /// On out of context.
        /// </summary>
        /// <param name="informationElement">
        /// The information element.
        /// </param>
        protected override void OnOutOfContext(InformationElement informationElement)
        {
            // Only a ServingCellIndication identity clears the counts; other out-of-context
            // information elements leave them as they are.
            if (informationElement.Identity == InformationElementIdentity.ServingCellIndication)
            {
                this.ClearCounter();
            }
        }

        /// <summary>
        /// The on create default.
        /// </summary>
        /// <returns>
        /// The <see cref="IComposer"/>.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new EpsPdcchOfdmSymbolUsageComposer();
        }

        /// <summary>
        /// On internal second pulse.
        /// </summary>
        /// <param name="ie">
        /// The IE.
        /// </param>
        private void OnInternalSecondPulse(InternalSecondPulse ie)
        {
            // Total number of CFI reports since the last pulse or clear; for example, counts of
            // {0, 5, 3, 2} give 10.
            int nbrMeasurementEvents = this.counter[0] + this.counter[1] + this.counter[2] + this.counter[3];

            if (nbrMeasurementEvents > 0)
            {
                // Each value is one bucket divided by the total, so the four values sum to 1; with
                // {0, 5, 3, 2} they are 0, 0.5, 0.3 and 0.2. The cast to double avoids integer
                // division, which would give 0 for every bucket below the total.
                this.Create(
                    ie.UtcTime,
                    this.counter[0] / (double)nbrMeasurementEvents,
                    this.counter[1] / (double)nbrMeasurementEvents,
                    this.counter[2] / (double)nbrMeasurementEvents,
                    this.counter[3] / (double)nbrMeasurementEvents);
            }
            else
            {
                // No CFI was counted in this interval, so no shares exist and dividing by a total
                // of zero is avoided.
                this.CreateOutOfContext(ie.UtcTime);
            }

            // Runs on both branches, so each emission covers a single pulse interval.
            this.ClearCounter();
        }

        /// <summary>
        /// On Qualcomm LTE LL PCFICH decoding results.
        /// </summary>
        /// <param name="msg">
        /// The message.
        /// </param>
        private void OnQualcommLteLlPcfichDecodingResults(QualcommLteLlPcfichDecodingResults msg)
        {
            // Messages that fail to decode add no count.
            if (msg.TryDecodeMessage())
            {
                // Version < 21
                if (msg.OptionalKnownVersion != null &&
                    msg.OptionalKnownVersion.OptionalVerLt21 != null &&
                    msg.OptionalKnownVersion.OptionalVerLt21.CfiValue < 4)
                {
                    // The CFI value is used directly as the bucket index, and the < 4 check keeps
                    // it inside the four-element array, so larger values are dropped. The return
                    // stops the other layout checks, so a message is counted once.
                    this.counter[(int)msg.OptionalKnownVersion.OptionalVerLt21.CfiValue]++;
                    return;
                }

                // Version >= 21 && Version <= 23
                if (msg.OptionalKnownVersion != null &&
                    msg.OptionalKnownVersion.OptionalVerLtEq23 != null &&
                    msg.OptionalKnownVersion.OptionalVerLtEq23.CfiValue < 4)
                {
                    // Same rule for the second layout, checked only when the first layout was
                    // absent or out of range.
                    this.counter[(int)msg.OptionalKnownVersion.OptionalVerLtEq23.CfiValue]++;
                    return;
                }                

                // Version 4.1
                if (msg.OptionalKnownVersion != null &&
                    msg.OptionalKnownVersion.OptionalVer41 != null &&
                    msg.OptionalKnownVersion.OptionalVer41.CfiValue < 4)
                {
                    // Last layout, so no return is needed here.
                    this.counter[(int)msg.OptionalKnownVersion.OptionalVer41.CfiValue]++;
                }
            }
        }

        /// <summary>
        /// The clear counter.
        /// </summary>
        private void ClearCounter()
        {
            // Zeroes the existing array in place because the field is readonly and cannot be
            // replaced.
            for (int i = 0; i < this.counter.Length; i++)
            {
                this.counter[i] = 0;
            }
        }
    }
}
