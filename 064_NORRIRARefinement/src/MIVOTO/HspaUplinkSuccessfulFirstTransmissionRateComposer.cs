/*
 * Computes a successful-first-transmission rate from E-TFCI selection scheduling messages while
 * the latest HSPA session type is in context. Each message's transmission types are spread
 * round-robin over 4 or 8 HARQ processes and added to a history collection that the instance keeps
 * across messages. The collection then yields a rate, or reports none, and its save-and-clear step
 * runs before the next message arrives. OnActivate places a single receiver next to the base task.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.MIVOTO
{
    using IRefinementWindow = Domain.Refinement.IComposer;
    using HarqProcessHistoryCollection = Utility.HarqProcessHistoryCollection;

    /// <summary>
    /// Represents the refinement of a new HspaUplinkSuccessfulFirstTransmissionRate information element
    /// in the form of a composer refinement.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.DirectSoftwareInc)]
    [ComposerDependency(MessageIdentity.TvpEulEtfciSelectionScheduling)]
    public class HspaUplinkSuccessfulFirstTransmissionRateComposer : Shared.HspaUplinkSuccessfulFirstTransmissionRateComposer
    {
        /// <summary>
        /// HARQ process count used when the message carries no subframe field.
        /// </summary>
        private const int DefaultHarqProcessLength = 4;

        /// <summary>
        /// HARQ process count used when a subframe field is present.
        /// </summary>
        private const int Hs2msHarqProcessesLength = 8;

        /// <summary>
        /// History that persists across messages for this instance; each instance made by
        /// OnCreateDefault starts with its own empty collection.
        /// </summary>
        private HarqProcessHistoryCollection harqProcessHistoryCollection;

        public HspaUplinkSuccessfulFirstTransmissionRateComposer()
        {
            harqProcessHistoryCollection = new HarqProcessHistoryCollection();
        }

        #region IMessageComposer Members

        protected override IComposerTask OnActivate()
        {
            IComposerTask[] subtasks = 
            {
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpEulEtfciSelectionScheduling>(msg => msg.IsMessage(MessageIdentity.TvpEulEtfciSelectionScheduling), this.OnTvpEulEtfciSelectionScheduling),
            };

            return ComposerTaskBuilder.Choice(subtasks);
        }

        protected override IRefinementWindow OnCreateDefault()
        {
            return new HspaUplinkSuccessfulFirstTransmissionRateComposer();
        }

        #endregion

        private void OnTvpEulEtfciSelectionScheduling(TvpEulEtfciSelectionScheduling msg)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType) && msg.TryDecodeMessage())
            {
                int effectiveHarqProcLength = DefaultHarqProcessLength;

                // A subframe field inside the optional timestamp/CFN selects 8 processes; a
                // missing timestamp or subframe keeps 4.
                if (msg.OptionalTimeStampAndCfn != null)
                {
                    if (msg.OptionalTimeStampAndCfn.OptionalSubFrame != null)
                    {
                        effectiveHarqProcLength = Hs2msHarqProcessesLength;
                    }
                }

                if (msg.OptionalTransmissionTypePerEdchTti != null)
                {
                    int length = msg.OptionalTransmissionTypePerEdchTti.TransmissionTypeArray.Count;

                    // An empty array emits nothing and leaves the history untouched, unlike a
                    // missing transmission-type field, which emits an out-of-context value.
                    if (length > 0)
                    {
                        for (int i = 0; i < length; i++)
                        {
                            byte value = msg.OptionalTransmissionTypePerEdchTti.TransmissionTypeArray[i];

                            // Entries are assigned round-robin by index. With 8 processes, entry
                            // 10 goes to process 2; with 4 processes, entry 5 goes to process 1.
                            // Each raw byte is cast to TransmissionType.
                            harqProcessHistoryCollection.AddTransmissionType((TransmissionType)value, (i % effectiveHarqProcLength));
                        }

                        double timeSuccessRate;

                        // When the collection reports no rate, an out-of-context value is emitted
                        // at the message time instead.
                        if (harqProcessHistoryCollection.GetSuccessfulFirstTxRate(out timeSuccessRate))
                        {
                            base.Create(msg.UtcTime, new PercentageValue(timeSuccessRate, Unit.Percent));
                        }
                        else
                        {
                            base.CreateOutOfContext(msg.UtcTime);
                        }

                        // Runs after the rate is read and on both branches, so this message's
                        // entries count toward this result before the history is prepared for the
                        // next message.
                        harqProcessHistoryCollection.SaveLastValueInHarqProcessAndClearHistory();
                    }
                }
                else
                {
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
