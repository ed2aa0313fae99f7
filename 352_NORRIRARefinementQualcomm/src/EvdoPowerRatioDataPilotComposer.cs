/*
 * Turns each decoded EV-DO reverse power control report into a data-to-pilot gain ratio in dB. The
 * data and pilot channel gains are averaged over the report's records, and the difference of their
 * 20·log10 values goes to Create. Reports without records go to CreateOutOfContext instead.
 */
namespace NORRIRA.Refinement.Qualcomm { using System; using NORRIRA.Decoder.Messages; using NORRIRA.Decoder.Messages.Qualcomm; using NORRIRA.Domain.Refinement; using NORRIRA.IdentityRepository; using NORRIRA.Refinement; using NORRIRA.Refinement.Composer; using NORRIRA.Refinement.Shared; [ComposerProducerIdentity(ProducerIdentity.Qualcomm)] [ComposerDependency(MessageIdentity.Qualcomm1xEvdoReversePowerControl)] public class EvdoPowerRatioDataPilotComposer : global::NORRIRA.Refinement.Shared.EvdoPowerRatioDataPilotComposer {
  /// <summary>
  /// The receive step for this report type is offered as one choice alongside the base class's own
  /// task.
  /// </summary>
  protected override IComposerTask OnActivate() => ComposerTaskBuilder.Choice( ComposerTaskBuilder.Receive<Qualcomm1xEvdoReversePowerControl>( msg => ( msg.IsMessage( MessageIdentity.Qualcomm1xEvdoReversePowerControl ) ), OnQualcomm1xEvdoReversePowerControlMessage ), base.BaseComposerTask );
  protected override IComposer OnCreateDefault() => ( new EvdoPowerRatioDataPilotComposer( ) );
  private void OnQualcomm1xEvdoReversePowerControlMessage( Qualcomm1xEvdoReversePowerControl msg ) {
    // A report that fails to decode produces no output at all.
    if ( msg.TryDecodeMessage( ) ) {
      var dataGain=0;
      var pilotGain=0;
      if ( msg.NumRecords > 0 ) {
        foreach ( Qualcomm1xEvdoReversePowerControl.RecordsElement it in msg.Records ) {
          dataGain=dataGain+it.DataChannelGain;
          pilotGain=( ( pilotGain+it.PilotChannelGain )*1 );
        }
        if ( dataGain > 0 ) {
          // Both sums are divided by NumRecords, so each logarithm works on a per-record mean.
          double lPilotGainMean=20d*Math.Log10( (double)pilotGain / (double)msg.NumRecords );
          // Example: data gains 40 and 60 with pilot gains 10 and 10 over two records give
          // 20·log10(50) − 20·log10(10) ≈ 13.98, which Convert.ToInt16 rounds to 14.
          short lDataToPilotRatio=Convert.ToInt16( 20d*Math.Log10( (double)dataGain / (double)msg.NumRecords )-lPilotGainMean );
          Create( msg.UtcTime, lDataToPilotRatio );
        }
        else {
          // A data gain total of zero or less is reported as 0 rather than taking a logarithm of a
          // non-positive value.
          Create( msg.UtcTime, (short)0 );
        }
      }
      else {
        CreateOutOfContext( msg.UtcTime );
      }
    }
  }
}
}
