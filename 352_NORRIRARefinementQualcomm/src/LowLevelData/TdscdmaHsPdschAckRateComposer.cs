/*
 * Reports the HS-PDSCH ACK rate from decoded Qualcomm TD-SCDMA HSDPA HARQ statistics while the
 * latest radio technology is TD-SCDMA or HSDPA. The rate is the ACK count divided by the sum of
 * the ACK and NACK counts from the OptionalVerGt3 payload. The result is wrapped in a
 * PercentageValue and created only when it changes.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{

    using IdentityRepository;
    using Composer;
    using Refinement.Utility;
    using Decoder.Messages.Qualcomm;
    using Decoder.Framework.MessageIdentification;

    [ComposerDependency (MessageIdentity.QualcommTdscdmaL1HsdpaHarqStatistics)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class TdscdmaHsPdschAckRateComposer : NORRIRA.Refinement.Shared.TdscdmaHsPdschAckRateComposer
    {        
        protected override IComposerTask OnActivate ()
        {
            return ComposerTaskBuilder.Choice (new IComposerTask[]
                              {
                                  ComposerTaskBuilder.Receive<QualcommTdscdmaL1HsdpaHarqStatistics>
                                      (
                                          msg => msg.IsMessage (MessageIdentity.QualcommTdscdmaL1HsdpaHarqStatistics),
                                          OnQualcommTdscdmaL1HsdpaHarqStatistics
                                      ),
                                  BaseComposerTask
                              });
        }
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaHsPdschAckRateComposer();
        }

        void OnQualcommTdscdmaL1HsdpaHarqStatistics (QualcommTdscdmaL1HsdpaHarqStatistics msg)
        {
            // Same gate as the ACK number composer: no decode happens under other technologies.
            if (LatestRadioTechnology == IdentityRepository.RadioTechnology.RadioTechnologyTdScdma || LatestRadioTechnology == IdentityRepository.RadioTechnology.RadioTechnologyHsdpa)
                if (msg.TryDecodeMessage() && msg.OptionalVerGt3 != null)
                    CreateIfChanged (msg.UtcTime, new PercentageValue ((double) msg.OptionalVerGt3.num_tot_ack_2secs / (double) (msg.OptionalVerGt3.num_tot_ack_2secs + msg.OptionalVerGt3.num_tot_nack_2secs)));
        }
    }
}
