/*
 * Builds a PdpQualityOfService from the negotiated QoS of each Active PDP context in a decoded
 * TvpSmStatusReport and stores it keyed by position in Contents; activation chooses between that
 * report and the base composer task.
 */
namespace NORRIRA.Refinement.EMP.ServingChannel
{
   using NORRIRA.Decoder.Messages.BraneNia;
   using NORRIRA.DataModel;
   using NORRIRA.Domain.Refinement;
   using NORRIRA.Refinement.Composer;
   using NORRIRA.IdentityRepository;
   using NORRIRA.Refinement.Shared.ServingChannel;

   [ComposerDependency(MessageIdentity.TvpSmStatusReport)]
   [ComposerProducerIdentity(ProducerIdentity.EventModelParser)]
   public class PdpQualityOfServiceComposer : Shared.PdpQualityOfServiceComposer
   {
      protected override IComposerTask OnActivate()
      {
         return ComposerTaskBuilder.Choice(
            ComposerTaskBuilder.Receive<TvpSmStatusReport>(msg => msg.IsMessage(MessageIdentity.TvpSmStatusReport), this.OnTvpSmStatusReportMessage),
            this.BaseComposerTask);
      }

      protected override IComposer OnCreateDefault()
      {
         return new PdpQualityOfServiceComposer();
      }

      private void OnTvpSmStatusReportMessage(TvpSmStatusReport msg)
      {
         if (msg.TryDecodeMessage())
         {
            for (int i = 0; i < msg.Contents.Count; i++)
            {
               TvpSmStatusReport.ContentsElement element = msg.Contents[i];
               // This handler only adds: entries in other states, and Active entries without
               // OptionalnegQos, leave the dictionary as it is, unlike the sibling composers here
               // that remove non-Active keys.
               if (element.State.SmState == TvpSmState.Active)
               {
                  if (element.OptionalnegQos != null)
                  {
                     IeTvpQualityOfService negQos = element.OptionalnegQos;
                     // Only the delay, precedence, reliability, mean throughput and peak
                     // throughput classes are copied from the negotiated QoS.
                     PdpQualityOfService qos = new PdpQualityOfService(negQos.DelayClass, negQos.PrecedenceClass, negQos.ReliabilityClass, negQos.MeanThroughputClass, negQos.PeakThroughputClass);
                     this.AddToDictionary((byte)i, qos);
                  }
               }
            }
         }
      }
   }
}
