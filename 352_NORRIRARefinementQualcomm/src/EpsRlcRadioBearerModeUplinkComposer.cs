/*
 * Builds a map from each uplink radio bearer id to its RLC mode, using Qualcomm LTE RLC uplink
 * statistics reports, and passes it to CreateIfChangedFromDictionary on the shared base composer.
 * The first decoded report only records its timestamp. A report closer than the supervision time
 * to the last accepted one is dropped without updating the timestamp. A report past the stale
 * timeout passes an empty map.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Shared;
using static NORRIRA.Refinement.Qualcomm.QualcommReportTiming;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommLteRlcUplinkStatistics)]
    public class EpsRlcRadioBearerModeUplinkComposer : Shared.EpsRlcRadioBearerModeUplinkComposer
    {
		#region Fields

	    /// <summary>
	    /// Report time in milliseconds of the last accepted report; zero means none yet.
	    /// </summary>
	    private double lastTimestampForRlcUlStatistics;

	    #endregion

        #region Overridden methods.

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommLteRlcUplinkStatistics>(msg => msg.IsMessage(MessageIdentity.QualcommLteRlcUplinkStatistics), OnQualcommLteRlcUplinkStatistics));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsRlcRadioBearerModeUplinkComposer();
        }

        #endregion


        #region Private methods

        private void OnQualcommLteRlcUplinkStatistics(QualcommLteRlcUplinkStatistics msg)
        {
            if (msg.TryDecodeMessage())
            {
                var dic = new Dictionary<EpsRlcRadioBearerId, EpsRlcRadioBearerMode>();

                // Tested before the field is overwritten at the end, so only a never-primed
                // composer counts as first.
                bool isFirstTime = lastTimestampForRlcUlStatistics == 0;
                double milliseconds = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetReportTimeStamp(msg);

                double delta = milliseconds - lastTimestampForRlcUlStatistics;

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
                            // Subpackets without uplink statistics add nothing to the map.
                            if (logSubpacket.OptionalUplinkStatistics != null)
                            {
                                foreach (var logicalChannel in logSubpacket.OptionalUplinkStatistics.LogicalChannels)
                                {
                                    var rbId = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.ConvertQualcommRbIndex(logicalChannel.RadioBearerConfigurationIndex);
                                    var mode = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.ConvertQualcommRbModeToEnum(logicalChannel.LogicalChannelMode);

                                    // A bearer listed more than once keeps the last mode read.
                                    dic[rbId] = mode;
                                }
                            }
                        }
                    }

                    // Stale reports reach this with an empty dictionary.
                    CreateIfChangedFromDictionary(msg.UtcTime, dic);
                }

                lastTimestampForRlcUlStatistics = milliseconds;
            }
        }

        #endregion
    }
}
