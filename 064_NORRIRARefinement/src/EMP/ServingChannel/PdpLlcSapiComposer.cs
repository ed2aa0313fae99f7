/*
 * Stores the LLC SAPI value of each Active PDP context in a decoded TvpSmStatusReport, keyed by
 * position in Contents, and drops keys for entries in any other state; activation chooses between
 * that report and the base composer task.
 */
namespace NORRIRA.Refinement.EMP.ServingChannel
{
   using NORRIRA.Decoder.Messages.BraneNia;
   using NORRIRA.DataModel;
   using NORRIRA.Domain.Refinement;
   using NORRIRA.IdentityRepository;
   using NORRIRA.Refinement.Composer;
   using NORRIRA.Refinement.Shared;

   [ComposerDependency(MessageIdentity.TvpSmStatusReport)]
   [ComposerProducerIdentity(ProducerIdentity.EventModelParser)]
   public class PdpLlcSapiComposer : Shared.PdpLlcSapiComposer
   {
      protected override IComposerTask OnActivate()
      {
         return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<TvpSmStatusReport>(msg => msg.IsMessage(MessageIdentity.TvpSmStatusReport), this.OnTvpSmStatusReportMessage), this.BaseComposerTask);
      }

      protected override IComposer OnCreateDefault()
      {
         return new PdpLlcSapiComposer();
      }

      private void OnTvpSmStatusReportMessage(TvpSmStatusReport msg)
      {
         if (msg.TryDecodeMessage())
         {
            for (int i = 0; i < msg.Contents.Count; i++)
            {
               TvpSmStatusReport.ContentsElement element = msg.Contents[i];
               if (element.State.SmState == TvpSmState.Active)
               {
                  // When OptionalllcSapi is absent on an Active entry nothing is written, so a
                  // value stored by an earlier report for the same position stays. For example, a
                  // later report whose entry 2 is inactive removes key 2.
                  if (element.OptionalllcSapi != null)
                  {
                     this.AddToDictionary((byte)i, element.OptionalllcSapi.Llc_SapiValue);
                  }
               }
               else
               {
                  this.RemoveFromDictionary((byte)i);
               }
            }
         }
      }
   }
}
