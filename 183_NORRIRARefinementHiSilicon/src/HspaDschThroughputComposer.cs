/*
 * Turns HiSilicon HSDPA link-statistics messages into downlink throughput readings per carrier,
 * but only while the latest radio technology is valid and WCDMA. OnActivate offers the base
 * composer's task together with a receiver for this one message kind, and the handler does all the
 * work. The handler decodes the message, then reports out-of-context when there are zero carriers
 * or the statistics list does not match the carrier count. Otherwise it scales each carrier's
 * first served-rate average into a Kbps value and passes the collected list to
 * CreateMultiCarrierThroughput. A message that fails decoding, or that arrives under another
 * technology, produces no output at all.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
    [ComposerDependency(MessageIdentity.HiSiliconGU_HSDPA_LINK_STATISTICS_IND)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class HspaDschThroughputComposer : Shared.HspaDschThroughputComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconGuHsdpaLinkStatisticsInd>(msg => msg.IsMessage(MessageIdentity.HiSiliconGU_HSDPA_LINK_STATISTICS_IND),
                    handler: OnHiSiliconGuHsdpaLinkStatisticsInd));
        }

        /// <summary>
        /// Returns a new instance of this HiSilicon subclass rather than the shared base type.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new HspaDschThroughputComposer();
        }

        void OnHiSiliconGuHsdpaLinkStatisticsInd(HiSiliconGuHsdpaLinkStatisticsInd msg)
        {
            // There is no else branch, so a decode failure or a non-WCDMA technology is dropped
            // silently and no out-of-context marker is written.
            if (msg.TryDecodeMessage() && LatestRadioTechnology.IsNotNullAndIsValid() && LatestRadioTechnology.Value == RadioTechnology.Wcdma)
            {
                switch (msg.CarrierNum)
                {
                    case 0:
                        {
                            CreateOutOfContext(msg.UtcTime);
                            break;
                        }
                    default:
                        {
                            // The list must hold exactly CarrierNum entries; a null list or a
                            // different count is reported as out-of-context.
                            if (msg.HsdpaLinkStatistics != null && msg.HsdpaLinkStatistics.Count == msg.CarrierNum)
                            {
                                List<Business.Throughput> throughputs = new List<Business.Throughput>();
                                // A count of 3 is capped to 2, so only entries 0 and 1 are read;
                                // with CarrierNum 3 and three entries, the third is ignored. Any
                                // other count is used as it is.
                                int carriers = (int)(msg.CarrierNum == 3 ? 2 : msg.CarrierNum);
                                unchecked
                                {
                                    for (int i = 0; i < carriers; i++)
                                    {
                                        if (msg.HsdpaLinkStatistics != null && msg.HsdpaLinkStatistics[i].ServedRateAverage != null)
                                        {
                                            // A carrier with no optional value is skipped rather
                                            // than ending the loop, so the list can be shorter
                                            // than the number of carriers read.
                                            if (msg.HsdpaLinkStatistics[i].ServedRateAverage[0].Optionalvalue_x1K != null)
                                            {
                                                // The raw value is divided by 1000 as a double, so
                                                // 5000 becomes 5.0, labelled Kbps.
                                                throughputs.Add
                                                (
                                                    new Business.Throughput
                                                    (
                                                        msg.HsdpaLinkStatistics[i].ServedRateAverage[0].Optionalvalue_x1K.value_x1K / 1000d
                                                    , NORRIRA.DataModel.Unit.Kbps
                                                    )
                                                );
                                            }
                                        }
                                    }
                                }

                                // If no carrier had a value, nothing is emitted, not even
                                // out-of-context.
                                if (throughputs.Count > 0)
                                    CreateMultiCarrierThroughput(msg.UtcTime, throughputs);
                            }
                            else
                                CreateOutOfContext(msg.UtcTime);

                            break;
                        }
                }
            }
        }
    }
}
