/*
 * Builds per-codeword distributions from HiSilicon DL-SCH BLER statistics. Each distribution
 * counts PDSCH transport blocks delivered on the first transmission and on each of up to four
 * retransmissions, plus residual errors. Two message forms are handled, plain and carrier
 * aggregation, and the CA form reads only its first carrier entry. Unlike the other composers in
 * this set, OnActivate includes no shared base task, so only these two receivers are active.
 * Codewords 0 and 1 are filled separately and go to CreateCw0 or CreateCw1 only when some count is
 * non-zero. A decode failure or a missing statistics block marks both codewords as out of context.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconLteDlschBlerInformation)]
    [ComposerDependency(MessageIdentity.HiSiliconLteDlschBlerInformationCa)]
    public class EpsPdschTransmissionDistributionCurrentComposer : Shared.LowLevelData.EpsPdschTransmissionDistributionCurrentComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconLteDlschBlerInformation>
                (
                    msg => msg.IsMessage(MessageIdentity.HiSiliconLteDlschBlerInformation),
                    OnHiSiliconLteDlschBlerInformation
                ),
                ComposerTaskBuilder.Receive<HiSiliconLteDlschBlerInformationCa>
                (
                    msg => msg.IsMessage(MessageIdentity.HiSiliconLteDlschBlerInformationCa),
                    OnHiSiliconLteDlschBlerInformationCa
                )
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdschTransmissionDistributionCurrentComposer();
        }

        /// <summary>
        /// Because the &amp;&amp; short-circuits, the null check on the statistics block runs only
        /// after a successful decode.
        /// </summary>
        private void OnHiSiliconLteDlschBlerInformation(HiSiliconLteDlschBlerInformation msg)
        {
            if (msg.TryDecodeMessage() && msg.DlschBlerStatisticInformation != null)
            {
                IeDlschBlerStatisticInformation dlschBlerInfo = msg.DlschBlerStatisticInformation;
                EpsPdschTransmissionDistributionInput input = new EpsPdschTransmissionDistributionInput();
                // Index k of TransmissionSuccessCount is the count delivered at attempt k: 0 is
                // the first transmission and 1 to 4 are the retransmissions. ReTransFailNum is
                // indexed by codeword instead, so [0] here belongs to codeword 0.
                var BlerInfoCw0 = dlschBlerInfo.TransmissionSuccessCountPerCodeword[0];
                {
                    input.BlockCountFirstTransmission = (Int32)BlerInfoCw0.TransmissionSuccessCount[0];
                    input.BlockCountFirstRetransmission = (Int32)BlerInfoCw0.TransmissionSuccessCount[1];
                    input.BlockCountSecondRetransmission = (Int32)BlerInfoCw0.TransmissionSuccessCount[2];
                    input.BlockCountThirdRetransmission = (Int32)BlerInfoCw0.TransmissionSuccessCount[3];
                    input.BlockCountFourthRetransmission = (Int32)BlerInfoCw0.TransmissionSuccessCount[4];
                    input.BlockCountResidualErrors = (Int32)dlschBlerInfo.ReTransFailNum[0];
                }
                // For example, counts 10, 2, 0, 0, 0 with 0 residual errors are not all zero, so
                // CreateCw0 is called. A codeword whose six counts are all 0 is skipped silently
                // and is not reported as out of context.
                if (!input.IsAllZero)
                {
                    CreateCw0(msg.UtcTime, input);
                }

                var BlerInfoCw1 = dlschBlerInfo.TransmissionSuccessCountPerCodeword[1];
                {
                    // A new input object is made rather than reusing the one just passed to
                    // CreateCw0, so codeword 1 starts from fresh fields.
                    input = new EpsPdschTransmissionDistributionInput();
                    input.BlockCountFirstTransmission = (Int32)BlerInfoCw1.TransmissionSuccessCount[0];
                    input.BlockCountFirstRetransmission = (Int32)BlerInfoCw1.TransmissionSuccessCount[1];
                    input.BlockCountSecondRetransmission = (Int32)BlerInfoCw1.TransmissionSuccessCount[2];
                    input.BlockCountThirdRetransmission = (Int32)BlerInfoCw1.TransmissionSuccessCount[3];
                    input.BlockCountFourthRetransmission = (Int32)BlerInfoCw1.TransmissionSuccessCount[4];
                    input.BlockCountResidualErrors = (Int32)dlschBlerInfo.ReTransFailNum[1];
                }
                if (!input.IsAllZero)
                {
                    CreateCw1(msg.UtcTime, input);
                }
            }
            else
            {
                // Reached when decoding fails or the statistics block is null. Both codewords are
                // then marked out of context at the message time.
                CreateAllOutOfContext(msg.UtcTime);
            }
        }
        /// <summary>
        /// The CA variant follows the same steps but reads only DlschBlerStatisticInfo1[0]. Any
        /// further carrier entries in that array do not affect the output.
        /// </summary>
        private void OnHiSiliconLteDlschBlerInformationCa(HiSiliconLteDlschBlerInformationCa msg)
        {
            if (msg.TryDecodeMessage() && msg.DlschBlerStatisticInformationCa != null)
            {
                IeDlschBlerStatisticInformationCa dlschBlerInfoCa = msg.DlschBlerStatisticInformationCa;
                // When the first entry's carrier flag is anything but IsValid, both codewords are
                // marked out of context, exactly as on a decode failure.
                if (dlschBlerInfoCa.DlschBlerStatisticInfo1[0].IsCarrierValid == IsCarrierValid.IsValid)
                {
                    EpsPdschTransmissionDistributionInput input = new EpsPdschTransmissionDistributionInput();
                    var BlerInfoCw0 = dlschBlerInfoCa.DlschBlerStatisticInfo1[0].TransmissionSuccessCountPerCodeword[0];
                    {
                        input.BlockCountFirstTransmission = (Int32)BlerInfoCw0.TransmissionSuccessCount[0];
                        input.BlockCountFirstRetransmission = (Int32)BlerInfoCw0.TransmissionSuccessCount[1];
                        input.BlockCountSecondRetransmission = (Int32)BlerInfoCw0.TransmissionSuccessCount[2];
                        input.BlockCountThirdRetransmission = (Int32)BlerInfoCw0.TransmissionSuccessCount[3];
                        input.BlockCountFourthRetransmission = (Int32)BlerInfoCw0.TransmissionSuccessCount[4];
                        input.BlockCountResidualErrors = (Int32)dlschBlerInfoCa.DlschBlerStatisticInfo1[0].ReTransFailNum[0];
                    }
                    if (!input.IsAllZero)
                    {
                        CreateCw0(msg.UtcTime, input);
                    }

                    // Codeword 1 of the same first carrier entry, paired with ReTransFailNum[1] of
                    // that entry.
                    var BlerInfoCw1 = dlschBlerInfoCa.DlschBlerStatisticInfo1[0].TransmissionSuccessCountPerCodeword[1];
                    {
                        input = new EpsPdschTransmissionDistributionInput();
                        input.BlockCountFirstTransmission = (Int32)BlerInfoCw1.TransmissionSuccessCount[0];
                        input.BlockCountFirstRetransmission = (Int32)BlerInfoCw1.TransmissionSuccessCount[1];
                        input.BlockCountSecondRetransmission = (Int32)BlerInfoCw1.TransmissionSuccessCount[2];
                        input.BlockCountThirdRetransmission = (Int32)BlerInfoCw1.TransmissionSuccessCount[3];
                        input.BlockCountFourthRetransmission = (Int32)BlerInfoCw1.TransmissionSuccessCount[4];
                        input.BlockCountResidualErrors = (Int32)dlschBlerInfoCa.DlschBlerStatisticInfo1[0].ReTransFailNum[1];
                    }
                    if (!input.IsAllZero)
                    {
                        CreateCw1(msg.UtcTime, input);
                    }
                }
                else
                {
                    CreateAllOutOfContext(msg.UtcTime);
                }
            }
            else
            {
                CreateAllOutOfContext(msg.UtcTime);
            }
        }
    }
}
