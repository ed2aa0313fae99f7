/*
 * Converts HiSilicon HSDPA decoding-statistics messages into HS-SCCH decode attempt and success
 * counts for up to two carriers while the latest radio technology is valid and WCDMA. The handler
 * checks decoding and technology first, then branches on the carrier count. Every rejected case
 * ends in CreateOutOfContext, including decode failure and other technologies. A single carrier
 * leaves the second carrier's counts null, and two or three carriers report only the first two
 * entries.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
    [ComposerDependency(MessageIdentity.HiSiliconGU_HSDPA_DECODING_STATISTICS_IND)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class HspaHsScchDecodeSuccessRateComposer : Shared.HspaHsScchDecodeSuccessRateComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconGuHsdpaDecodingStatisticsInd>(msg => msg.IsMessage(MessageIdentity.HiSiliconGU_HSDPA_DECODING_STATISTICS_IND),
                    handler: OnHiSiliconGuHsdpaDecodingStatisticsInd));
        }

        protected override IComposer OnCreateDefault()
        {
            return new HspaHsScchDecodeSuccessRateComposer();
        }

        void OnHiSiliconGuHsdpaDecodingStatisticsInd(HiSiliconGuHsdpaDecodingStatisticsInd msg)
        {
            if (msg.TryDecodeMessage() && LatestRadioTechnology.IsNotNullAndIsValid() && LatestRadioTechnology.Value == RadioTechnology.Wcdma)
            {
                switch (msg.CarrierNum)
                {
                    case 1:
                        {
                            if (msg.HsdpaDecodingStatistics.Count == msg.CarrierNum)
                            {
                                // A carrier with zero attempts is reported as out-of-context
                                // instead of as a reading. Both counts are cast to int before they
                                // are passed on.
                                if (msg.HsdpaDecodingStatistics[0].AttemptFrm > 0)
                                    Create(utcTime: msg.UtcTime, carrier0AttemptCount: (int)msg.HsdpaDecodingStatistics[0].AttemptFrm, carrier0ValidCount: (int)msg.HsdpaDecodingStatistics[0].SuccessFrm, carrier1AttemptCount: null, carrier1ValidCount: null);
                                else
                                    CreateOutOfContext(msg.UtcTime);
                            }
                            else
                                CreateOutOfContext(msg.UtcTime);

                            break;
                        }
                    default:
                        {
                            // CarrierNum 0, or any value above 3, also lands in this branch and is
                            // rejected here. For example, CarrierNum 3 with three entries reports
                            // entries 0 and 1 and ignores entry 2.
                            if (msg.CarrierNum > 1 && msg.CarrierNum <= 3 && msg.HsdpaDecodingStatistics.Count == msg.CarrierNum)
                            {
                                // Both of the first two carriers need at least one attempt; if
                                // either has zero, the whole message becomes out-of-context.
                                if (msg.HsdpaDecodingStatistics[0].AttemptFrm > 0 && msg.HsdpaDecodingStatistics[1].AttemptFrm > 0)
                                {
                                    Create(utcTime: msg.UtcTime,
                                        carrier0AttemptCount: (int)msg.HsdpaDecodingStatistics[0].AttemptFrm,
                                        carrier0ValidCount: (int)msg.HsdpaDecodingStatistics[0].SuccessFrm,
                                        carrier1AttemptCount: (int)msg.HsdpaDecodingStatistics[1].AttemptFrm,
                                        carrier1ValidCount: (int)msg.HsdpaDecodingStatistics[1].SuccessFrm);
                                }
                                else
                                    CreateOutOfContext(msg.UtcTime);
                            }
                            else
                                CreateOutOfContext(msg.UtcTime);

                            break;
                        }
                }
            }
            else
                CreateOutOfContext(msg.UtcTime);
        }
    }
}
