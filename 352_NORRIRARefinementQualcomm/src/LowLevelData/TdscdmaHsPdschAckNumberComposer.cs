/*
 * Reports the HS-PDSCH ACK count from decoded Qualcomm TD-SCDMA HSDPA HARQ statistics, but only
 * while the latest radio technology is TD-SCDMA or HSDPA. The value is the num_tot_ack_2secs field
 * of the OptionalVerGt3 payload. A sample is created only when that value differs from the last
 * one.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{

    using IdentityRepository;

    using Composer;
    using Decoder.Messages.Qualcomm;
    using Decoder.Framework.MessageIdentification;

    [ComposerDependency (MessageIdentity.QualcommTdscdmaL1HsdpaHarqStatistics)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class TdscdmaHsPdschAckNumberComposer : NORRIRA.Refinement.Shared.TdscdmaHsPdschAckNumberComposer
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
            return new TdscdmaHsPdschAckNumberComposer();
        }

        void OnQualcommTdscdmaL1HsdpaHarqStatistics (QualcommTdscdmaL1HsdpaHarqStatistics msg)
        {
            // The technology is checked first, so messages arriving under any other technology are
            // not even decoded.
            if (LatestRadioTechnology == IdentityRepository.RadioTechnology.RadioTechnologyTdScdma || LatestRadioTechnology == IdentityRepository.RadioTechnology.RadioTechnologyHsdpa)
                if (msg.TryDecodeMessage() && msg.OptionalVerGt3 != null)
                    CreateIfChanged (msg.UtcTime, msg.OptionalVerGt3.num_tot_ack_2secs);
        }
    }
}
