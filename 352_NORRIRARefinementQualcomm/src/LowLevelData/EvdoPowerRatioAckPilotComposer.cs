/*
 * Derives an ACK-to-pilot gain ratio in dB from each decoded EV-DO reverse power control report.
 * ACK and pilot channel gains are averaged over the report's records, their 20·log10 values are
 * compared, and the rounded result goes to Create. Reports without records go to
 * CreateOutOfContext.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData { using System; using NORRIRA.Decoder.Messages; using NORRIRA.Decoder.Messages.Qualcomm; using NORRIRA.Domain.Refinement; using NORRIRA.IdentityRepository; using NORRIRA.Refinement; using NORRIRA.Refinement.Composer; using NORRIRA.Refinement.Shared; [ComposerProducerIdentity(ProducerIdentity.Qualcomm)] [ComposerDependency(MessageIdentity.Qualcomm1xEvdoReversePowerControl)] public class EvdoPowerRatioAckPilotComposer : global::NORRIRA.Refinement.Shared.EvdoPowerRatioAckPilotComposer {
  protected override IComposerTask OnActivate() => ComposerTaskBuilder.Choice( ComposerTaskBuilder.Receive<Qualcomm1xEvdoReversePowerControl>( msg => ( msg.IsMessage( MessageIdentity.Qualcomm1xEvdoReversePowerControl ) ), OnQualcomm1xEvdoReversePowerControlMessage ), base.BaseComposerTask );
  protected override IComposer OnCreateDefault() => ( new EvdoPowerRatioAckPilotComposer( ) );
  private void OnQualcomm1xEvdoReversePowerControlMessage( Qualcomm1xEvdoReversePowerControl msg ) {
    // Reports that cannot be decoded are dropped without any output.
    if ( !msg.TryDecodeMessage( ) ) {
      return ;
    }
    if ( msg.NumRecords > 0 ) {
      var accGain=0;
      var pilotGain=0;
      foreach ( Qualcomm1xEvdoReversePowerControl.RecordsElement it in msg.Records ) {
        accGain=accGain+it.AckChannelGain;
        pilotGain=( ( pilotGain+it.PilotChannelGain )*1 );
      }
      // Only a positive ACK total is put through the logarithm; otherwise 0 is emitted below.
      if ( accGain > 0 ) {
        double lPilotGainMean=20d*Math.Log10( (double)pilotGain / (double)msg.NumRecords );
        // Example: an ACK sum of 200 and a pilot sum of 20 over two records give 20·log10(100) −
        // 20·log10(10) = 20.
        short lAckToPilotRatio=Convert.ToInt16( 20d*Math.Log10( (double)accGain / (double)msg.NumRecords )-lPilotGainMean );
        Create( msg.UtcTime, lAckToPilotRatio );
        return ;
      }
      Create( msg.UtcTime, (short)0 );
      return ;
    }
    CreateOutOfContext( msg.UtcTime );
  }
}
}
