/*
 * Derives an auxiliary-to-pilot gain ratio in dB from each decoded EV-DO Rev A reverse link gains
 * report, using only the first half-slot values of each sub-frame. The sums are averaged over
 * NumRecords, compared as 20·log10 values and rounded before Create.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData { using System; using NORRIRA.Decoder.Messages; using NORRIRA.Decoder.Messages.Qualcomm; using NORRIRA.Domain.Refinement; using NORRIRA.IdentityRepository; using NORRIRA.Refinement; using NORRIRA.Refinement.Composer; using NORRIRA.Refinement.Shared; [ComposerProducerIdentity(ProducerIdentity.Qualcomm)] [ComposerDependency(MessageIdentity.Qualcomm1xEvdoRevAReverseLinkGains)] public class EvdoPowerRatioAuxPilotComposer : global::NORRIRA.Refinement.Shared.EvdoPowerRatioAuxPilotComposer {
  protected override IComposerTask OnActivate() => ComposerTaskBuilder.Choice( ComposerTaskBuilder.Receive<Qualcomm1xEvdoRevAReverseLinkGains>( msg => ( msg.IsMessage( MessageIdentity.Qualcomm1xEvdoRevAReverseLinkGains ) ), OnQualcomm1xEvdoRevAReverseLinkGainsMessage ), base.BaseComposerTask );
  protected override IComposer OnCreateDefault() => ( new EvdoPowerRatioAuxPilotComposer( ) );
  private void OnQualcomm1xEvdoRevAReverseLinkGainsMessage( Qualcomm1xEvdoRevAReverseLinkGains msg ) {
    short lDataToPilotRatio=(short)0;
    // Reports that fail to decode or have no records produce no output, not even an out-of-context
    // marker.
    if ( msg.TryDecodeMessage( ) && msg.NumRecords > 0 ) {
      var lAuxGain=0;
      var lPilotGain=0;
      foreach ( Qualcomm1xEvdoRevAReverseLinkGains.SubFrameInfoElement it in msg.SubFrameInfo ) {
        lAuxGain=lAuxGain+it.AuxGainHalfSlot1;
        lPilotGain=( ( lPilotGain+it.PilotGainHalfSlot1 )*1 );
      }
      // A non-positive auxiliary total yields 0 instead of a logarithm.
      if ( lAuxGain <= 0 ) {
        Create( msg.UtcTime, (short)0 );
        return ;
      }
      double lPilotGainMean=20d*Math.Log10( (double)lPilotGain / (double)msg.NumRecords );
      // Example: an auxiliary sum of 20 and a pilot sum of 40 over two records give 20·log10(10) −
      // 20·log10(20) ≈ −6.02, rounded to −6.
      lDataToPilotRatio=Convert.ToInt16( 20d*Math.Log10( (double)lAuxGain / (double)msg.NumRecords )-lPilotGainMean );
      Create( msg.UtcTime, lDataToPilotRatio );
    }
  }
}
}
