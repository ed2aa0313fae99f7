/*
 * Turns decoded Qualcomm LTE PDSCH demapper configuration messages into precoding matrix indicator
 * values. The activation task adds a receiver for these messages alongside the base task. Each
 * message is reduced to one sample. That sample either marks the indicator out of context or
 * passes its PMI index to the base class through CreateIfChanged.
 */
namespace NORRIRA.Refinement.Qualcomm
{
   using NORRIRA.DataModel;
   using NORRIRA.Decoder.Framework.MessageIdentification;
   using NORRIRA.Decoder.Messages.Qualcomm;
   using NORRIRA.Domain.Refinement;
   using NORRIRA.IdentityRepository;
   using NORRIRA.InformationElement;
   using NORRIRA.Refinement.Composer;

   [ComposerDependency(MessageIdentity.QualcommLteLlPdschDemapperConfig)]
   [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
   public class EpsPreCodingMatrixIndicatorComposer : Shared.EpsPreCodingMatrixIndicatorComposer
   {
      protected override IComposerTask OnActivate()
      {
         // The base composer task stays in the choice, so whatever it receives is still handled
         // next to the added receiver.
         return ComposerTaskBuilder.Choice(
            this.BaseComposerTask,
            ComposerTaskBuilder.Receive<QualcommLteLlPdschDemapperConfiguration>(
                  (msg) => msg.IsMessage(MessageIdentity.QualcommLteLlPdschDemapperConfiguration),
                  this.OnQualcommLteLlPdschDemapperConfiguration)
         );
      }

      protected override IComposer OnCreateDefault()
      {
         return new EpsPreCodingMatrixIndicatorComposer();
      }

      private void OnQualcommLteLlPdschDemapperConfiguration(QualcommLteLlPdschDemapperConfiguration msg)
      {
         // A message that fails to decode, or carries neither form of sample, produces no output.
         if (msg.TryDecodeMessage())
         {
            if (msg.OptionalNonAggregated != null)
            {
               this.HandleSample(msg.OptionalNonAggregated.SingleSample, msg.UtcTime);
            }
            else if (msg.OptionalAggregated != null && msg.OptionalAggregated.NumSamples > 0)
            {
               // For an aggregated message only the newest sample, the last of NumSamples, is
               // used; with NumSamples 3 that is Samples[2]. An aggregate with zero samples
               // produces nothing.
               this.HandleSample(msg.OptionalAggregated.Samples[msg.OptionalAggregated.NumSamples - 1], msg.UtcTime);
            }
         }
      }

      private void HandleSample(IeQualcommLteLlPdschDemapperConfigurationSample ie, UtcTime time)
      {
         // The regular contents layout is checked before the Ver23 one, so if both were present
         // only OptionalContents would be read; both branches apply the same rule.
         if (ie.OptionalContents != null)
         {
            // With multiple PMIs there is no single index to report, so the indicator is marked
            // out of context instead.
            if (ie.OptionalContents.FrequencySelectivePrecodingMatrixIndicator == FrequencySelectivePrecodingMatrixIndicator.MultiPmi)
            {
               base.CreateOutOfContext(time);
            }
            else
            {
               base.CreateIfChanged(time, ie.OptionalContents.PmiIndex);
            }
         }
         else if (ie.OptionalContentsVer23 != null)
         {
            if (ie.OptionalContentsVer23.FrequencySelectivePrecodingMatrixIndicator == FrequencySelectivePrecodingMatrixIndicator.MultiPmi)
            {
               base.CreateOutOfContext(time);
            }
            else
            {
               base.CreateIfChanged(time, ie.OptionalContentsVer23.PmiIndex);
            }
         }
      }
   }
}
