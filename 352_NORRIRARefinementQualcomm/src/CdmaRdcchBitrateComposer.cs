/*
 * Averages the channel rate of Fch frames in decoded RLP transmit-frames messages and records it
 * as a Throughput in bits per second. Matching frames have PHY_CHAN_RATE divided by 10 and summed,
 * and the sum is divided by their count. The value goes out of context when no frame matches or
 * the average falls outside 0 to 162600. Accepted averages go through Create, not CreateIfChanged,
 * so every accepted message calls Create even when the average repeats.
 */
namespace NORRIRA.Refinement.Qualcomm
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Qualcomm.ActiveSet;
    using NORRIRA.Refinement.Composer;
    
    [ComposerProducerIdentity( ProducerIdentity.Qualcomm )]
    [ComposerDependency( MessageIdentity.QualcommRlpTxFrames )]
    public class CdmaRdcchBitrateComposer : NORRIRA.Refinement.Shared.CdmaRdcchBitrateComposer
    {
        private const double MinValueThroughput = 0;
        /// <summary>
        /// Same upper limit as the receive-side Sch0 bitrate check.
        /// </summary>
        private const double MaxValueThroughputCdma = 162600;

        #region CreateComposer

        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice( new [] 
            {     
                ComposerTaskBuilder.Receive<QualcommRlpTxFrames>(
                    msg => msg.IsMessage( MessageIdentity.QualcommRlpTxFrames ), 
                    OnQualcommRlpTxFrames ),        
                BaseComposerTask});
        }
        protected override IComposer OnCreateDefault()
        {
            return new CdmaRdcchBitrateComposer();
        }
        #endregion

        #region Handler

        private void OnQualcommRlpTxFrames(QualcommRlpTxFrames msg)
        {
            int measurements = 0;
            var thruput = 0.0;  
            
            // Decoding is checked before any frame is read; a failure leaves the value as it was.
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            
            foreach (var iePkt in msg.RlpFramesArray)                                          
            {
                if (iePkt.PHY_CHAN == (byte)PhyChanIdentifier.Fch)
                {
                    // Example: Fch rates of 96000, 96000 and 48000 become 9600, 9600 and 4800,
                    // which average to 8000.
                    thruput += (double)iePkt.manual.PHY_CHAN_RATE / 10;
                    ++measurements;
                }
            }            

            // Prevents a division by zero; a transmit message without Fch frames marks the value
            // out of context.
            if (measurements == 0)
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }
            var avgThruput = thruput / measurements;

            // Both bounds are inclusive, so an average of exactly 0 is still recorded.
            if (avgThruput < MinValueThroughput || avgThruput > MaxValueThroughputCdma) 
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            Create(
                msg.UtcTime,
                new Throughput( 
                    (double)thruput / measurements, 
                    Unit.BitsPerSecond ));
        }

        #endregion Handler
    }
}
