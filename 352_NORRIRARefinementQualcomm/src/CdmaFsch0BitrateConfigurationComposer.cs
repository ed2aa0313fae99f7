/*
 * Turns each decoded RLP receive-frames message into an average Sch0 throughput in bits per
 * second. OnActivate registers OnQualcommRlpRxFrames alongside BaseComposerTask, so frames
 * messages reach the handler while the inherited task keeps handling its own input. The handler
 * adds up the rate of every Sch0 frame and divides by their count. It then records the average
 * through CreateIfChanged, or marks the value out of context when no Sch0 frame is present or the
 * average falls outside 0 to 162600.
 */
namespace NORRIRA.Refinement.Qualcomm
{
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Messages.Qualcomm;
	using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Qualcomm.ActiveSet;
	
	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommRlpRxFrames)]
	public class CdmaFsch0BitrateConfigurationComposer : NORRIRA.Refinement.Shared.CdmaFsch0BitrateConfigurationComposer
	{
        private const int MinThroughputValue = 0;
        /// <summary>
        /// Upper bound, in the same bits per second as the averaged rate, above which the average
        /// is rejected instead of recorded.
        /// </summary>
        private const int MaxThroughputValue = 162600;

		public CdmaFsch0BitrateConfigurationComposer()
		{
		}

		#region CreateComposer

		protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
		{
            return ComposerTaskBuilder.Choice( new [] 
            {     
                ComposerTaskBuilder.Receive<QualcommRlpRxFrames>(
                    msg => msg.IsMessage( MessageIdentity.QualcommRlpRxFrames ), 
                    OnQualcommRlpRxFrames ),        
                BaseComposerTask});
		}

        protected override IComposer OnCreateDefault()
        {
            return new CdmaFsch0BitrateConfigurationComposer();
        }

		#endregion

		#region Handler

        private void OnQualcommRlpRxFrames(QualcommRlpRxFrames msg)
        {
            // A message that fails to decode produces nothing, not even an out-of-context mark, so
            // the previous value stands.
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            
            var measurements = 0;
            var thruput = 0.0;  
            foreach (var iePkt in msg.RlpFramesArray)                                          
            {
                if (iePkt.PHY_CHAN == (int)PhyChanIdentifier.Sch0)
                {
                    // PHY_CHAN_RATE is divided by 10 before it is added; for example, rates of
                    // 96000 and 192000 become 9600 and 19200, which average to 14400.
                    thruput += (double)iePkt.manual.PHY_CHAN_RATE / 10;
                    ++measurements;
                }
            }            

            // Guards the division below and marks the value out of context when the message holds
            // no Sch0 frames.
            if (measurements == 0)
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }
            
            var avgThruput = thruput / measurements;

            // Both bounds are inclusive, so an average of exactly 162600 is still recorded.
            if (avgThruput < MinThroughputValue || avgThruput > MaxThroughputValue) 
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            CreateIfChanged(
                    msg.UtcTime,
                    new Throughput( 
                        (double)thruput / measurements, 
                        Unit.BitsPerSecond ));
        }

		#endregion Handler
	}
}
