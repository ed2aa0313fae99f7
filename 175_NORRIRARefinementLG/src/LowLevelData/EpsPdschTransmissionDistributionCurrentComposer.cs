/*
 * Computes per-message PDSCH transmission distributions for codewords 0 and 1 from LG downlink
 * grant messages. Only the EnvelopeContent43851 message is received, because no inherited task is
 * combined with it. For each decoded message without warnings, both inherited calculators are
 * cleared. Each grant's codewords are then added as new transmissions or retransmissions, keyed by
 * HARQ number and with the CRC mapped to pass or failure. Each calculator's result is then
 * emitted, marked out of context when invalid, or skipped when all zero.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using DecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;
using CrcResult = NORRIRA.Decoder.Messages.LG.CrcResult;
using LGLteL1DlGrantUlAckNackStatusImproved = NORRIRA.Decoder.Messages.LG.LGLteL1DlGrantUlAckNackStatusImproved;


namespace NORRIRA.Refinement.LG.LowLevelData
{
    using NORRIRA.Refinement.Shared;

    /// <seealso cref="NORRIRA.Refinement.Shared.EpsPdschTransmissionDistributionCurrentComposer"/>
    [ComposerProducerIdentity(ProducerIdentity.SSF)]
    [ComposerDependency(MessageIdentity.EnvelopeContent43851)]
    public class EpsPdschTransmissionDistributionCurrentComposer : NORRIRA.Refinement.Shared.LowLevelData.EpsPdschTransmissionDistributionCurrentComposer
    {
        /// <summary>
        /// This is a single receive task rather than a choice, so nothing else is handled by this
        /// composer.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
        return ComposerTaskBuilder.Receive<LGLteL1DlGrantUlAckNackStatusImproved>(
            msg => msg.IsMessage(MessageIdentity.EnvelopeContent43851),
            OnLgLteL1DlGrantUlAckNackStatusImprovedMessage);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdschTransmissionDistributionCurrentComposer();
        }

        private void OnLgLteL1DlGrantUlAckNackStatusImprovedMessage(LGLteL1DlGrantUlAckNackStatusImproved msg)
        {
            // A message with any decoder warning is ignored entirely and produces neither values
            // nor out-of-context marks.
            if (msg.TryDecodeMessage() && msg.Context.Warnings.Count == 0)
            {

                // The calculators are cleared before UpdateCalculatorsFromMessage fills them and
                // read only after it. Moving the clearing after the update would discard this
                // message's data.
                this.CalculatorCw0.ClearCounters();
                this.CalculatorCw1.ClearCounters();

                UpdateCalculatorsFromMessage(msg);

                EpsPdschTransmissionDistributionInput cw0Value = this.CalculatorCw0.PdschResidualFaultsAndCompressedTransmissions;

                // For each codeword, an invalid result reports out of context, and a valid but
                // all-zero result emits nothing. Otherwise the value is emitted. Codeword 1
                // follows the same rule independently below.
                if (!cw0Value.IsValid)
                {
                    this.CreateCw0OutOfContext(msg.UtcTime);
                }
                else if (!cw0Value.IsAllZero)
                {
                    this.CreateCw0(msg.UtcTime, cw0Value);
                }

                EpsPdschTransmissionDistributionInput cw1Value = this.CalculatorCw1.PdschResidualFaultsAndCompressedTransmissions;

                if (!cw1Value.IsValid)
                {
                    this.CreateCw1OutOfContext(msg.UtcTime);
                }
                else if (!cw1Value.IsAllZero)
                {
                    this.CreateCw1(msg.UtcTime, cw1Value);
                }
            }
        }

        /// <summary>
        /// Codeword 0 feeds CalculatorCw0 and codeword 1 feeds CalculatorCw1. Each is checked on
        /// its own, so a grant with a single codeword still feeds CalculatorCw0.
        /// </summary>
        private void UpdateCalculatorsFromMessage(LGLteL1DlGrantUlAckNackStatusImproved msg)
        {
            foreach (var dlGrant in msg.DlGrant)
            {
                if (dlGrant.CodewordInfo.Count > 0)
                {
                    var codeword = dlGrant.CodewordInfo[0];

                    // Codewords whose OptionalDataSent is null are not added to either calculator.
                    if (codeword.OptionalDataSent != null)
                    {
                        // NewIndicator values other than New and Retransmission add nothing.
                        if (codeword.NewIndicator == NORRIRA.Decoder.Messages.LG.L1NewIndicator.New)
                        {
                            this.CalculatorCw0.AddNewTransmission(dlGrant.HarqNumber, ConvertToBusinessCrcResult(codeword.CrcResult));
                        }
                        else if (codeword.NewIndicator == NORRIRA.Decoder.Messages.LG.L1NewIndicator.Retransmission)
                        {
                            this.CalculatorCw0.AddRetransmission(dlGrant.HarqNumber, ConvertToBusinessCrcResult(codeword.CrcResult));
                        }
                    }
                }
                if (dlGrant.CodewordInfo.Count > 1)
                {
                    var codeword = dlGrant.CodewordInfo[1];

                    // Same rules as codeword 0: null OptionalDataSent is skipped, and only New or
                    // Retransmission is added.
                    if (codeword.OptionalDataSent != null)
                    {
                        if (codeword.NewIndicator == NORRIRA.Decoder.Messages.LG.L1NewIndicator.New)
                        {
                            this.CalculatorCw1.AddNewTransmission(dlGrant.HarqNumber, ConvertToBusinessCrcResult(codeword.CrcResult));
                        }
                        else if (codeword.NewIndicator == NORRIRA.Decoder.Messages.LG.L1NewIndicator.Retransmission)
                        {
                            this.CalculatorCw1.AddRetransmission(dlGrant.HarqNumber, ConvertToBusinessCrcResult(codeword.CrcResult));
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Converts LG specific CrcResult values to NORRIRA business equivalents.
        /// </summary>
        private static NORRIRA.Business.CrcResult ConvertToBusinessCrcResult(NORRIRA.Decoder.Messages.LG.CrcResult lgCrcResult)
        {
            // Only Ok maps to CrcPass. Every other LG CRC value counts as CrcFailure.
            if (lgCrcResult == CrcResult.Ok)
            {
                return NORRIRA.Business.CrcResult.CrcPass;
            }
            else
            {
                return NORRIRA.Business.CrcResult.CrcFailure;
            }
        }
    }
}
