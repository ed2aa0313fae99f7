/*
 * Sorts each decoded HS-SCCH entry that is addressed to the user and has a passing CRC by its
 * modulation. The block counts for each message are emitted as one modulation rate element for one
 * carrier and one stream. The receiver sits beside the inherited base task, and messages are
 * ignored when no HSPA session type is in context or decoding fails.
 */
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.Hspa.ModulationInformation;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.EMP
{
    [ComposerDependency(SonyEricssonIdentity.TvpHSPA_SCCHData)]
    [ComposerProducerIdentity(EmpProducerIdentity.InformationElementComposerProducer)]
    public class HspaModulationRateComposer : Shared.HspaModulationRateComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpHsScchData>((msg) => msg.IsMessage(SonyEricssonIdentity.TvpHSPA_SCCHData), OnTvpHsScchData)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new HspaModulationRateComposer();
        }

        private void OnTvpHsScchData(TvpHsScchData msg)
        {
            if (LatestHspaSessionType.IsNotNullAndInContext() && msg.TryDecodeMessage())
            {
                int blockOn16Qam = 0;
                int blockOn64Qam = 0;
                int blockOnQpsk = 0;


                int latestTransportBlockSize = msg.Context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.TransportBlockSize, 0);
                // True only when the stored historical value is positive and the sequence number
                // is greater than it; when it is false, no block is counted as 64QAM.
                bool newTransportBlockSizeExists = latestTransportBlockSize > 0 &&  msg.SequenceNumber > latestTransportBlockSize;
                                
                foreach (var bitField in msg.SF_BitFieldList)
                {
                    bool isChannelCodeOffsetBit0Set = (bitField.CodeOffsetInd & 0x01) == 0x01;

                    // The user bit and the CRC flag must both be 1; any other entry is not counted
                    // at all.
                    bool isHsScchForUserOfInterest = (bitField.HRNTI_BitField == 0x01 && bitField.CRCFlag == 0x01);

                    if (isHsScchForUserOfInterest)
                    {
                        // Any nonzero modulation value counts as 16QAM unless code offset bit 0 is
                        // set and the flag above is true, so values above 1 also land in 16QAM
                        // here.
                        if (bitField.ModulationScheme == 0)
                        {
                            blockOnQpsk++;
                        }
                        else if (isChannelCodeOffsetBit0Set && newTransportBlockSizeExists)
                        {
                            blockOn64Qam++;
                        }
                        else
                        {
                            blockOn16Qam++;
                        }
                    }
                }

                // With no block counted for the user, an out-of-context element is emitted and the
                // counts are not sent.
                if (blockOnQpsk + blockOn16Qam + blockOn64Qam == 0)
                {
                    CreateOutOfContext(msg.UtcTime);
                    return;
                }

                HspaModulationRateComposerInput ie = new HspaModulationRateComposerInput();
                CarrierInfo carrier = new CarrierInfo();

                StreamInfo stream = new StreamInfo();
                stream.BlockCount16Qam = blockOn16Qam;
                stream.BlockCount64Qam = blockOn64Qam;
                stream.BlockCountQpsk = blockOnQpsk;

                carrier.StreamData.Add(stream);
                ie.CarrierData.Add(carrier);

                Create(msg.UtcTime, ie);
            }
        }
    }
}
