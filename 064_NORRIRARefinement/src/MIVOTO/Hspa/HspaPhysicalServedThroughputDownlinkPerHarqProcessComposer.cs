/*
 * Computes served downlink throughput per HARQ process from HS-SCCH data reports. Activation
 * combines the base task with a receive branch for TvpHsScchData. For each decoded message, the
 * transport block sizes of valid HS-PDSCH subframes are summed per HARQ process index. Nonzero
 * sums go onto one stream of one carrier, and throughput is derived from the subframe count of the
 * message. The element is created when the input is valid and out of context otherwise. Messages
 * are ignored entirely until the base task has an in-context session type.
 */
namespace NORRIRA.Refinement.MIVOTO.Hspa
{
    using System;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.Hspa.HarqProcessInformation;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.MIVOTO;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Refinement.Utility;
    using TargetMessage = Decoder.Messages.BraneNia.TvpHsScchData;

    [ComposerDependency(MessageIdentity.TvpHsScchDataId)]
    [ComposerProducerIdentity(ProducerIdentity.NORRIRAInternalProducer)]
    public class HspaPhysicalServedThroughputDownlinkPerHarqProcessComposer : Shared.HspaPhysicalServedThroughputDownlinkPerHarqProcessComposer
    {
        /// <summary>
        /// Sets the size of the per-process accumulator, so HARQProcessNbr values index 0 through
        /// 15.
        /// </summary>
        private const byte MaxHarqProcesses = 16;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<TargetMessage>(
                    msg => msg.IsMessage(MessageIdentity.TvpHsScchDataId),
                    this.OnTvpHsScchData));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HspaPhysicalServedThroughputDownlinkPerHarqProcessComposer();
        }

        private void OnTvpHsScchData(TargetMessage msg)
        {
            if (!base.LatestHspaSessionType.IsNotNullAndInContext())
            {
                return;
            }

            if (!msg.TryDecodeMessage())
            {
                return;
            }

            var transportBit = new int[MaxHarqProcesses];

            // A recorded sequence of 0, the default, means no earlier sequence is known. 64QAM is
            // treated as enabled only when a positive sequence was recorded and this message comes
            // after it.
            var firstMessage = msg.Context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.TvpHsScchDataSequence, 0);
            var hasMessageWithActiveHsSession = firstMessage > 0 && msg.SequenceNumber > firstMessage;

            foreach (var hsScchData in msg.SF_BitFieldList)
            {
                var isHs_Pdsch = hsScchData.HRNTI_BitField == 1;
                var isValid_Hs_Pdsch = isHs_Pdsch && hsScchData.CRCFlag == 1;

                var codes = HspaHelperFunctions.CalculateNumberOfCodes(hsScchData.CodeGroupInd, hsScchData.CodeOffsetInd);
                var channelCodeOffsetBit0 = (hsScchData.CodeOffsetInd & 1) == 1;
                // Bit 0 of CodeOffsetInd feeds the modulation choice. For example, an offset of 5
                // sets the bit and an offset of 4 does not.
                var tbs = HspaHelperFunctions.CalculateTbs(hsScchData.TrBlockSize, ExtractModulation(hsScchData.ModulationScheme, channelCodeOffsetBit0, hasMessageWithActiveHsSession), codes, false);

                // Only subframes addressed to this H-RNTI that also passed CRC count toward the
                // totals. All others are skipped after the size is computed.
                if (!isHs_Pdsch || !isValid_Hs_Pdsch)
                {
                    continue;
                }

                var harq = hsScchData.HARQProcessNbr;

                // Several subframes for the same HARQ process in one message add up in one slot.
                transportBit[harq] += tbs;
            }

            this.CreateInformationElements(msg.UtcTime, msg.SF_BitFieldList.Count, transportBit);
        }

        /// <summary>
        /// Processes with zero bits get no entry. Throughput for every stream is then derived using
        /// the full subframe count of the message as the sample count, including subframes that
        /// were skipped.
        /// </summary>
        private void CreateInformationElements(UtcTime time, int sampleCount, int[] transportBit)
        {
            var composerInput = new HspaPhysicalServedThroughputDownlinkPerHarqProcessComposerInput();
            var carrier = new CarrierInfo();
            var stream = new StreamInfo();
            carrier.StreamData.Add(stream);
            composerInput.CarrierData.Add(carrier);

            for (var i = 0; i < MaxHarqProcesses; i++)
            {
                if (transportBit[i] <= 0)
                {
                    continue;
                }

                stream.AddTransportedBits(i, transportBit[i]);
            }

            foreach (var carrierInfo in composerInput.CarrierData)
            {
                foreach (var streamInfo in carrierInfo.StreamData)
                {
                    streamInfo.CalculateThroughputValuesWithSampleCount(sampleCount);
                }
            }

            if (composerInput.Valid)
            {
                this.Create(time, composerInput);
            }
            else
            {
                this.CreateOutOfContext(time);
            }
        }

        /// <summary>
        /// Value 0 maps to QPSK. Value 1 maps to QAM64 only when the offset bit is set and 64QAM is
        /// enabled, and to QAM16 otherwise. Any other value maps to Unknown.
        /// </summary>
        private static ModulationScheme ExtractModulation(byte tvpModulation, bool channelCodeOffsetBit0, bool qam64Enabled)
        {
            switch (tvpModulation)
            {
                case 0:
                    return ModulationScheme.QPSK;
                case 1:
                    if (channelCodeOffsetBit0 && qam64Enabled)
                    {
                        return ModulationScheme.QAM64;
                    }

                    return ModulationScheme.QAM16;
            }

            return ModulationScheme.Unknown;
        }
    }
}
