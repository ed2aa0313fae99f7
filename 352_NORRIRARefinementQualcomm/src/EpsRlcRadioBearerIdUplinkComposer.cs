/*
 * Turns Qualcomm LTE RLC uplink statistics reports into the list of uplink radio bearer ids, by
 * adding one receive branch to the shared base composer's task. Each decoded report is timed
 * against the previously accepted one. Reports that arrive too soon are dropped. Reports within
 * the stale timeout publish the bearer list through CreateIfChanged, and later ones mark the value
 * out of context. The timestamp field carries this state between calls and stays zero until the
 * first accepted report.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Qualcomm.Utility;
using static NORRIRA.Refinement.Qualcomm.QualcommReportTiming;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommLteRlcUplinkStatistics)]
    public class EpsRlcRadioBearerIdUplinkComposer : Shared.EpsRlcRadioBearerIdUplinkComposer
    {
        #region Fields
        /// <summary>
        /// Report time in milliseconds of the last subpacket that passed the channel count check.
        /// Zero means there is no earlier report, so the first one only primes this value.
        /// </summary>
        private double lastTimestampForRlcUlStatistics;
        #endregion
        #region Overridden methods.

        protected override IComposerTask OnActivate()
        {
            // Choice keeps the base task's handling and adds this receive for the uplink
            // statistics message.
            return ComposerTaskBuilder.Choice(BaseComposerTask,
			ComposerTaskBuilder.Receive<QualcommLteRlcUplinkStatistics>(msg => msg.IsMessage(MessageIdentity.QualcommLteRlcUplinkStatistics), OnQualcommLteRlcUplinkStatistics));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsRlcRadioBearerIdUplinkComposer();
        }

        #endregion


        #region Private methods

        private void OnQualcommLteRlcUplinkStatistics(QualcommLteRlcUplinkStatistics msg)
        {
            if (msg.TryDecodeMessage())
            {
                foreach (var logSubpacket in msg.Contents.SubPackets)
                {
                    if (logSubpacket != null && logSubpacket.OptionalUplinkStatistics != null)
                    {
                        // Subpackets that list more channels than the dimension's maximum index
                        // are skipped entirely and do not move the timestamp.
                        if(logSubpacket.OptionalUplinkStatistics.NumberOfLogicalChannels <= ExtendsInformationElementDimensionIdentity.MaxIndex(InformationElementDimensionIdentity.EpsRlcRadioBearerIdUplinkDimension))
                        {

                          double milliseconds = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetReportTimeStamp(msg);

                          if (lastTimestampForRlcUlStatistics != 0)
                          {
                              var delta = milliseconds - lastTimestampForRlcUlStatistics;

                              if (delta <= MessageAvailabilitySupervisionTime)
                              {
                                  // Returns from the whole handler, so later subpackets of the
                                  // same message are also ignored.
                                  return;
                              }

                              if (delta < StaleMessageTimeout)
                              {
                                  List<EpsRlcRadioBearerId> logicalChannelList = new List<EpsRlcRadioBearerId>();
                                  foreach (var logicalChannel in logSubpacket.OptionalUplinkStatistics.LogicalChannels)
                                  {
                                      // The list keeps the order of the logical channels in the
                                      // subpacket.
                                      logicalChannelList.Add(NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.ConvertQualcommRbIndex(logicalChannel.RadioBearerConfigurationIndex));
                                  }

                                  CreateIfChanged(msg.UtcTime, logicalChannelList);

                              }
                              else
                              {
                                  CreateOutOfContext(msg.UtcTime);
                              }
                          }
                          // Runs for the first report and after stale reports too, so the next
                          // report is measured from here.
                          lastTimestampForRlcUlStatistics = milliseconds;
                        }
                    }
                }
            }
        }

        #endregion
    }
}
