/*
 * Keeps a per-slot IPv6 address for each PDP context listed in a decoded TvpSmStatusReport, using
 * the dictionary helpers inherited from the shared composer. OnActivate waits for either that
 * report or whatever the base composer task handles, and the report handler walks the Contents
 * list, keying each entry by its position.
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
   public class PdpAddressIpVersion6Composer : Shared.PdpAddressIpVersion6Composer
   {
      protected override IComposerTask OnActivate()
      {
         return ComposerTaskBuilder.Choice(
                     ComposerTaskBuilder.Receive<TvpSmStatusReport>(msg => msg.IsMessage(MessageIdentity.TvpSmStatusReport), this.OnTvpSmStatusReportMessage),
                                             this.BaseComposerTask);
      }

      protected override IComposer OnCreateDefault()
      {
         return new PdpAddressIpVersion6Composer();
      }

      private void OnTvpSmStatusReportMessage(TvpSmStatusReport msg)
      {
         if (msg.TryDecodeMessage())
         {
            for (int i = 0; i < msg.Contents.Count; i++)
            {
               TvpSmStatusReport.ContentsElement element = msg.Contents[i];
               // An Active entry without an IPv6 address leaves any earlier value for that key
               // untouched, while any non-Active state drops the key. Keys are positions cast to
               // byte, so position 256 would map to key 0.
               if (element.State.SmState == TvpSmState.Active)
               {
                  if ((element.OptionalipAdr != null) && (element.OptionalipAdr.Optionalipv6Address != null))
                  {
                     this.AddToDictionary((byte)i, element.OptionalipAdr.Optionalipv6Address);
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
