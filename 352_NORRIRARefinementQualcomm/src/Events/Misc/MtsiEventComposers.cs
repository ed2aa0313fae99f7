/*
 * Binds the shared MTSI session setup, session completion and registration composers to the
 * Qualcomm text decoder producer. Each subclass returns the base class's composer task unchanged
 * from OnActivate and a new instance of itself from OnCreateDefault. No event logic is added here.
 */
namespace NORRIRA.Refinement.Qualcomm.Events.Misc
{
   using Decoder.Messages.Sip;
   using Refinement.Composer;
   using Refinement.Shared;
   using Domain.Refinement;

   [ComposerProducerIdentity (IdentityRepository.ProducerIdentity.QualcommTextDecoder)]
   public sealed class MtsiSessionSetupComposer : NORRIRA.Refinement.Shared.MtsiSessionSetupComposer
   {
      /// <summary>
      /// Nothing is added to the base task, so this composer receives exactly what the base class
      /// listens for.
      /// </summary>
      protected override IComposerTask OnActivate ()
      {
         return SharedComposerTask;
      }

      protected override IComposer OnCreateDefault ()
      {
         return new MtsiSessionSetupComposer ();
      }
   }

   [ComposerProducerIdentity (IdentityRepository.ProducerIdentity.QualcommTextDecoder)]
   public sealed class MtsiSessionCompletionComposer : NORRIRA.Refinement.Shared.MtsiSessionCompletionComposer
   {
      protected override IComposerTask OnActivate ()
      {
         return SharedComposerTask;
      }

      protected override IComposer OnCreateDefault ()
      {
         return new MtsiSessionCompletionComposer ();
      }
   }

   [ComposerProducerIdentity (IdentityRepository.ProducerIdentity.QualcommTextDecoder)]
   public sealed class MtsiRegistrationComposer : NORRIRA.Refinement.Shared.MtsiRegistrationComposer
   {
      protected override IComposerTask OnActivate ()
      {
         return SharedComposerTask;
      }

      protected override IComposer OnCreateDefault ()
      {
         return new MtsiRegistrationComposer ();
      }
   }
}
