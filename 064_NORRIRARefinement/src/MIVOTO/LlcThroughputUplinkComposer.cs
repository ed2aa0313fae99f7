namespace NORRIRA.Refinement.MIVOTO
{
    using Business;
    using Domain.Refinement;
    using Refinement.Composer;
    using Refinement.Shared;
    using Decoder.Messages.BraneNia;
    using NORRIRA.IdentityRepository;


    [ComposerProducerIdentity(ProducerIdentity.UeStateComposerProducer)]
    [ComposerDependency(MessageIdentity.TvpLlcBitrateRpt)]
    public class LlcThroughputUplinkComposer : Shared.LlcThroughputUplinkComposer
    {
        public LlcThroughputUplinkComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpLlcBitrateRpt>(
                    msg => msg.IsMessage(MessageIdentity.TvpLlcBitrateRpt),
                    OnTvpLlcBitrateRpt));
        }

        protected override IComposer OnCreateDefault()
        {
            return new LlcThroughputUplinkComposer();
        }

        private void OnTvpLlcBitrateRpt(TvpLlcBitrateRpt msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionallbUl.OptionalCONTAINS_DATA != null)
                {
                    // Get number of total blocks (both received and retransmitted) in order to be able to compute percentage
                    // of retransmission
                    int totalBlocks = msg.OptionallbUl.OptionalCONTAINS_DATA.NrOfBlocks + msg.OptionallbUl.OptionalCONTAINS_DATA.NrOfRetrans;

                    // the collection time is given in milliseconds, so threshold it by 1000 in order to get time in seconds
                    double seconds = msg.OptionallbUl.CollectionTime / 1000.0;

                    // NORRIRA Investigation does not perform computations like Bit/(1000 msec). Instead it converts
                    // the collection time (msec) to seconds and then threshold the nr of bits with the number of seconds
                    double sentBitrate = msg.OptionallbUl.OptionalCONTAINS_DATA.NrOfBits / seconds;

                    // set uplink layer2 bitrate
                    CreateLlcThroughputUplink(
                        msg.UtcTime, 
                        new Throughput(sentBitrate, NORRIRA.DataModel.Unit.BitsPerSecond));

                    int sentBytesTotal =
                        LatestLlcBytesSentUplink != null && LatestLlcBytesSentUplink.IsValid()
                        ?
                            LatestLlcBytesSentUplink.Value 
                        : 
                            0;

                    int unitBytes = (int)((msg.OptionallbUl.OptionalCONTAINS_DATA.NrOfBits) / 8) + sentBytesTotal;

                    CreateLlcBytesSentUplink(msg.UtcTime, unitBytes);
                    
                    if (totalBlocks > 0)
                    {
                        CreateLlcBlockErrorRateUplink(
                            msg.UtcTime,
                            (int)(((double)msg.OptionallbUl.OptionalCONTAINS_DATA.NrOfRetrans / (double)totalBlocks) 
                                                                 * 100 
                                                                 + 0.5));
                    }
                    else
                    {
                        CreateLlcBlockErrorRateUplink(msg.UtcTime, 0);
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
