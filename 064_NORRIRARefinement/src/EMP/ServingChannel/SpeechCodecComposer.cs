/*
 * Attaches the shared speech codec composer to the event model parser producer and activates it on
 * the base class's air interface task alone, with no extra message handler.
 */
namespace NORRIRA.Refinement.EMP.ServingChannel
{
   using NORRIRA.Domain.Refinement;
   using NORRIRA.Refinement.Composer;
   using NORRIRA.Refinement.Shared.ServingChannel;

   [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.EventModelParser)]
   public sealed class SpeechCodecComposer : Shared.ServingChannel.SpeechCodecComposer
   {
      protected override IComposerTask OnActivate()
      {
         return this.AirInterfaceComposerTask;
      }

      protected override IComposer OnCreateDefault()
      {
         return new SpeechCodecComposer();
      }
   }
}
