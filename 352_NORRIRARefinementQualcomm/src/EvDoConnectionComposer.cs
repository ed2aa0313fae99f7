/*
 * Turns Qualcomm 1x EV-DO connection attempt messages from the text decoder into EV-DO connection
 * success or failure events. OnActivate registers one receiver for that message identity. Its
 * handler decodes the message and picks the outcome from the message's result byte.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm
{
   [ComposerProducerIdentity (ProducerIdentity.QualcommTextDecoder)]
   [ComposerDependency (MessageIdentity.QualcommInternal1xEvdoConnectionAttempt)]
   public class EvDoConnectionComposer : NORRIRA.InformationElement.EvDoConnectionComposer
   {
      #region From SharedEventComposer

      /// <summary>
      /// Choice wraps a single Receive, so this composer reacts only to messages whose identity is
      /// the internal 1x EV-DO connection attempt.
      /// </summary>
      protected override IComposerTask OnActivate ()
      {
         return ComposerTaskBuilder.Choice
            (
               ComposerTaskBuilder.Receive<Qualcomm1xEvdoConnectionAttempt> (
                  msg => msg.IsMessage (MessageIdentity.QualcommInternal1xEvdoConnectionAttempt),
                  OnQualcomm1xEvdoConnectionAttempt
               )
            );
      }

      protected override IComposer OnCreateDefault ()
      {
         return new EvDoConnectionComposer ();
      }

      #endregion
      #region Private Methods - Create Qualcomm Events - 1xEvDO Connection

      private void OnQualcomm1xEvdoConnectionAttempt (Qualcomm1xEvdoConnectionAttempt msg)
      {
         // A message that fails to decode produces no event at all.
         if (msg.TryDecodeMessage ())
         {
            if (msg.Result == (byte)Qualcomm1xEvDoConnectionAttemptResult.SessionOpened)
            {
               CreateConnectionSuccess (msg.UtcTime);
            }
            else
            {
               // Every result other than SessionOpened counts as a failure. The raw byte is cast
               // straight to the failure enum, so the reported reason is the enum member with the
               // same numeric value.
               CreateConnectionFailure (msg.UtcTime,
                  (EvDoConnectionAttemptResultInformation)msg.Result);
            }
         }
      }

      #endregion
   }
}
