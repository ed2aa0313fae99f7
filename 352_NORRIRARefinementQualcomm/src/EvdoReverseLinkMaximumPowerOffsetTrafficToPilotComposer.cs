/*
 * Converts each decoded EV-DO Rev A MAC packet info report into a maximum traffic-to-pilot power
 * offset and emits it with the report's time. When decoding fails, the time is marked out of
 * context instead.
 */
namespace NORRIRA.Refinement.Qualcomm { using System; using NORRIRA.Decoder.Messages; using NORRIRA.Decoder.Messages.Qualcomm; using NORRIRA.Domain.Refinement; using NORRIRA.IdentityRepository; using NORRIRA.Refinement; using NORRIRA.Refinement.Composer; using NORRIRA.Refinement.Shared; [ComposerProducerIdentity(ProducerIdentity.Qualcomm)] [ComposerDependency(MessageIdentity.Qualcomm1xEvdoRevARMac3PacketInfo)] public class EvdoReverseLinkMaximumPowerOffsetTrafficToPilotComposer : global::NORRIRA.Refinement.Shared.EvdoReverseLinkMaximumPowerOffsetTrafficToPilotComposer {
  public EvdoReverseLinkMaximumPowerOffsetTrafficToPilotComposer( ) {}
  protected override IComposerTask OnActivate() => ComposerTaskBuilder.Choice( ComposerTaskBuilder.Receive<Qualcomm1xEvdoRevARMac3PacketInfo>( msg => ( msg.IsMessage( MessageIdentity.Qualcomm1xEvdoRevARMac3PacketInfo ) ), OnQualcomm1xEvdoRevARMac3PacketInfo ), base.BaseComposerTask );
  protected override IComposer OnCreateDefault() => ( new EvdoReverseLinkMaximumPowerOffsetTrafficToPilotComposer( ) );
  private void OnQualcomm1xEvdoRevARMac3PacketInfo( Qualcomm1xEvdoRevARMac3PacketInfo msg ) {
    if ( msg.TryDecodeMessage( ) ) {
      // The field is divided by 1024, taken as 10·log10, rounded to a whole short and then widened
      // to double. For example, 2048 gives 10·log10(2) ≈ 3.01, which is emitted as 3.
      Create( msg.UtcTime, (double)Convert.ToInt16( 10d*Math.Log10( msg.TxT2Pmax_dBx4 / 1024d ) ) );
      return ;
    }
    // Only reached when decoding failed, because the success path returns above.
    CreateOutOfContext( msg.UtcTime );
  }
}
}
