/*
 * Derives the RLC mode of each downlink radio bearer from Qualcomm LTE RLC downlink statistics
 * reports and hands a bearer-to-mode map to the shared base composer. The first decoded report
 * only records its timestamp. A later report closer than the supervision time to the previous one
 * is dropped without touching the timestamp, so the gap keeps growing until a report is accepted.
 * Within the stale timeout the map is filled from the subpackets; past it, an empty map is passed
 * to CreateIfChangedFromDictionary. The timestamp field is the only state kept between calls.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm.Utility;
using static NORRIRA.Refinement.Qualcomm.QualcommReportTiming;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.Qualcomm_Lte_Rlc_Dl_Statistics_Id)]
    public class EpsRlcRadioBearerModeDownlinkComposer : Shared.EpsRlcRadioBearerModeDownlinkComposer
    {
		#region Fields

	    /// <summary>
	    /// Report time in milliseconds of the last accepted report; zero marks that none has been
	    /// seen yet.
	    /// </summary>
	    private double lastTimestampForRlcDlStatistics;

	    #endregion

        #region Overridden methods.

        protected override IComposerTask OnActivate() 
        {
            return ComposerTaskBuilder.Choice(BaseComposerTask,
			ComposerTaskBuilder.Receive<QualcommLteRlcDownlinkStatistics>(msg => msg.IsMessage(MessageIdentity.Qualcomm_Lte_Rlc_Dl_Statistics_Id), OnQualcommLteRlcDownlinkStatistics));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsRlcRadioBearerModeDownlinkComposer();
        }

        #endregion


        #region Private methods

        private void OnQualcommLteRlcDownlinkStatistics(QualcommLteRlcDownlinkStatistics msg)
        {
            if(msg.TryDecodeMessage())
            {
                // Keys are bearer ids, so a bearer listed twice keeps the mode from the last entry
                // read.
                var dic = new Dictionary<EpsRlcRadioBearerId, EpsRlcRadioBearerMode>();


                bool isFirstTime = lastTimestampForRlcDlStatistics == 0;
                double milliseconds = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetReportTimeStamp(msg);

                // Example: previous 1000, this report 1250, so delta is 250. On the first report
                // delta equals the whole timestamp but is never used.
                double delta = milliseconds - lastTimestampForRlcDlStatistics;

				if (!isFirstTime)
                {
                      if (delta < MessageAvailabilitySupervisionTime)
                      {
                          return;
                      }

                      if (delta < StaleMessageTimeout)
                      {
                      foreach (var logSubpacket in msg.Contents.SubPackets)
                         {
                             var statistics = logSubpacket.OptionalDownlinkStatistics;
                             if (statistics != null)
                             {
                                 // When both layouts are present, only the pre-version-3 one is
                                 // read.
                                 if (statistics.OptionalVerLt3 != null)
                                 {

                                    foreach (var logicalChannel in statistics.OptionalVerLt3.LogicalChannels)
                                    {
                                        var rbId = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.ConvertQualcommRbIndex(logicalChannel.RadioBearerConfigurationIndex);
                                        var mode = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.ConvertQualcommRbModeToEnum(logicalChannel.LogicalChannelMode);
                                        dic[rbId] = mode;
                                    }
                                 }
                                 else if (statistics.OptionalVer3 != null)
                                         {
                                             foreach (var logicalChannel in statistics.OptionalVer3.LogicalChannels)
                                             {
                                                 var rbId = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.ConvertQualcommRbIndex(logicalChannel.RadioBearerConfigurationIndex);
                                                 var mode = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.ConvertQualcommRbModeToEnum(logicalChannel.LogicalChannelMode);
                                                 dic[rbId] = mode;

                                             }
                                         }
                             } 
                         }		
                      }
                         // Also reached for stale reports, with the dictionary still empty.
                         CreateIfChangedFromDictionary(msg.UtcTime, dic);
                    }

                        // Set for the first report as well, which gives the next report its
                        // reference point.
                        lastTimestampForRlcDlStatistics = milliseconds;
            }
        }

        #endregion
    }
}
