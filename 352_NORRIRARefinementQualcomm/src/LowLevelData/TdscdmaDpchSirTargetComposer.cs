/*
 * Publishes the TD-SCDMA DPCH SIR target from decoded Qualcomm uplink DPCH configuration messages.
 * Each successfully decoded message yields one sample, stamped with its UTC time. The value is
 * read directly from the PrxDpchDes field, and no state is kept between messages.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{

    using IdentityRepository;

    using Composer;
    using Decoder.Messages.Qualcomm;
    using Decoder.Framework.MessageIdentification;

    [ComposerDependency (MessageIdentity.QualcommTdscdmaL1UlDpchConfigurations)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class TdscdmaDpchSirTargetComposer : NORRIRA.Refinement.Shared.TdscdmaDpchSirTargetComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice (new IComposerTask[]
                              {
                                      ComposerTaskBuilder.Receive<QualcommTdscdmaL1UlDpchConfigurations>
                                          (
                                              msg => msg.IsMessage (MessageIdentity.QualcommTdscdmaL1UlDpchConfigurations),
                                              OnQualcommTdscdmaL1UlDpchConfigurations
                                          ),
                                      BaseComposerTask
                              });
        }
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaDpchSirTargetComposer();
        }

        void OnQualcommTdscdmaL1UlDpchConfigurations (QualcommTdscdmaL1UlDpchConfigurations msg)
        {
            // A failed decode creates nothing, not even an out-of-context marker.
            if (msg.TryDecodeMessage())
                Create (msg.UtcTime, msg.PrxDpchDes);
        }
    }
}
