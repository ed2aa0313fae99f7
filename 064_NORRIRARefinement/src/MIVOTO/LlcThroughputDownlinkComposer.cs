/*
 * Derives downlink LLC throughput, the running count of received bytes and a block error
 * percentage from the downlink part of each LLC bitrate report. A decoded report with no data part
 * marks every output out of context, and a report that fails to decode produces nothing.
 */
namespace NORRIRA.Refinement.MIVOTO
{
    using Business;
    using Domain.Refinement;
    using Refinement.Composer;
    using Refinement.Shared;
    using Refinement.Utility;
    using NORRIRA.InformationElement;
    using Decoder.Messages.BraneNia;
    using NORRIRA.IdentityRepository;



    [ComposerProducerIdentity(ProducerIdentity.UeStateComposerProducer)]
    [ComposerDependency(MessageIdentity.TvpLlcBitrateRpt)]
    public class LlcThroughputDownlinkComposer : Shared.LlcThroughputDownlinkComposer
    {
        public LlcThroughputDownlinkComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpLlcBitrateRpt>(
                    msg => msg.IsMessage(MessageIdentity.TvpLlcBitrateRpt),
                        OnTvpLlcBitrateRptMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new LlcThroughputDownlinkComposer();
        }

        /// <summary>
        /// The bitrate is the bit count divided by the collection time in seconds, so 64000 bits
        /// over 500 ms give 128000 bit/s.
        /// </summary>
        private void OnTvpLlcBitrateRptMessage(TvpLlcBitrateRpt msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionallbDl.OptionalCONTAINS_DATA != null)
                {
                    double seconds = msg.OptionallbDl.CollectionTime / 1000.0;
                    double receivedBitrate = msg.OptionallbDl.OptionalCONTAINS_DATA.NrOfBits / seconds;
                    CreateLlcThroughputDownlink(
                        msg.UtcTime, new Throughput(receivedBitrate, NORRIRA.DataModel.Unit.BitsPerSecond));

                    // The byte total is cumulative: this report's bits / 8 are added to the latest
                    // valid total, and the total starts from 0 when there is none.
                    int receivedBytesTotal = 
                        LatestLlcBytesReceivedDownlink != null && LatestLlcBytesReceivedDownlink.IsValid() 
                        ?
                            LatestLlcBytesReceivedDownlink.Value
                        : 
                            0;
                    int rbytes = (int)((msg.OptionallbDl.OptionalCONTAINS_DATA.NrOfBits) / 8) + receivedBytesTotal;

                    CreateLlcBytesReceivedDownlink(msg.UtcTime, rbytes);
                    // The error rate is the percentage of CRC errors among good plus errored
                    // blocks, rounded half up: 3 errors and 37 blocks give 7.5, reported as 8.
                    // With no blocks at all it is 0.
                    int totalBlocks = msg.OptionallbDl.OptionalCONTAINS_DATA.NrOfBlocks + msg.OptionallbDl.OptionalCONTAINS_DATA.NrOfCRCerrors;
                    if (totalBlocks > 0)
                    {
                        CreateLlcBlockErrorRateDownlink(msg.UtcTime,
                                               (int)(((double)msg.OptionallbDl.OptionalCONTAINS_DATA.NrOfCRCerrors / (double)totalBlocks) * 100 + 0.5));
                    }
                    else
                    {
                        CreateLlcBlockErrorRateDownlink(msg.UtcTime, 0);
                    }
                }
                else
                {
                    CreateAllOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
