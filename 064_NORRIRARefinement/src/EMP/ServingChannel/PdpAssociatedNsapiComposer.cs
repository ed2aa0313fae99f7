/*
 * Records the NSAPI of each PDP context in a decoded TvpSmStatusReport, keyed by the entry's
 * position in Contents, through the shared composer's dictionary helpers; activation chooses
 * between that report and the base composer task.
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
   public class PdpAssociatedNsapiComposer : Shared.PdpAssociatedNsapiComposer
   {
      protected override IComposerTask OnActivate()
      {
         return ComposerTaskBuilder.Choice(
            ComposerTaskBuilder.Receive<TvpSmStatusReport>(msg => msg.IsMessage(MessageIdentity.TvpSmStatusReport), this.OnTvpSmStatusReport),
            this.BaseComposerTask);
      }

      protected override IComposer OnCreateDefault()
      {
         return new PdpAssociatedNsapiComposer();
      }

      private void OnTvpSmStatusReport(TvpSmStatusReport msg)
      {
         if (msg.TryDecodeMessage())
         {
            for (int i = 0; i < msg.Contents.Count; i++)
            {
               TvpSmStatusReport.ContentsElement element = msg.Contents[i];

               // Unlike the address, LLC SAPI and QoS composers here, ActivePending also counts,
               // so an NSAPI is stored as soon as activation starts; every other state removes the
               // key. A message that fails to decode changes nothing.
               if (element.State.SmState == TvpSmState.Active || element.State.SmState == TvpSmState.ActivePending)
               {
                 this.AddToDictionary((byte)i, element.nsapi.NSAPI);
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
