/*
 * Turns decoded Qualcomm RLP statistics into a CDMA RLP erasure rate, which is the share of
 * received 20 ms frames that were erasures. The output is marked out of context when no frames
 * were counted or when a call-end event arrives. OnActivate routes each of the two message types
 * to its handler and leaves everything else to the base composer task.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Business;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerDependency(MessageIdentity.QualcommRlpStatistics)]
    [ComposerDependency(MessageIdentity.QualcommCmCallEvent)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class CdmaRlpErasureRateComposer : NORRIRA.Refinement.Shared.CdmaRlpErasureRateComposer
    {
        #region Private Constants

        private const int MinValuePercentage = 0;
        private const int MaxValuePercentage = 100;

        #endregion

        #region Protected Methods

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
                ComposerTaskBuilder.Receive<QualcommRlpStatistics>(msg => msg.IsMessage(MessageIdentity.QualcommRlpStatistics), OnQualcommRlpStatistics),
                ComposerTaskBuilder.Receive<QualcommCmCallEvent>(msg => msg.IsMessage(MessageIdentity.QualcommCmCallEvent), OnQualcommCmCallEvent),
                this.BaseComposerTask
            });
        }
        protected override IComposer OnCreateDefault()
        {
            return new CdmaRlpErasureRateComposer();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Nothing is produced when decoding fails. A frame count of zero or less can't be a
        /// divisor, so it ends the context instead.
        /// </summary>
        private void OnQualcommRlpStatistics(QualcommRlpStatistics msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.RX_20MS_FR_CNT <= 0)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
                else
                {
                    double value = (msg.RX_RLP_ERASURES/msg.RX_20MS_FR_CNT) * 100;
                    // Values outside 0 to 100 are dropped without any output, so the previous
                    // state stays as it is.
                    if (value >= MinValuePercentage && value <= MaxValuePercentage)
                    {
                        // The stored value is the plain ratio, computed in floating point; for
                        // example, 5 erasures over 50 frames gives 0.1.
                        this.Create(msg.UtcTime, new PercentageValue((msg.RX_RLP_ERASURES / (double)msg.RX_20MS_FR_CNT), Unit.Percent));
                    }
                }
            }
        }

        private void OnQualcommCmCallEvent(QualcommCmCallEvent msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only the call-end event ends the context. Other call events and undecodable
                // messages are ignored.
                if (msg.CallEvent == QualcommCmCallEventName.CmCallEventEnd)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
        #endregion
    }
}
