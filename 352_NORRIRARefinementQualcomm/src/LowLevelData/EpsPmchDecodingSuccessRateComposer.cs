/*
 * Derives an eMBMS PMCH decoding success rate and a received transport block count from Qualcomm
 * PMCH statistics, which carry cumulative counters. Each statistics message is summed over every
 * area, PMCH and MCS entry, and the difference from the sums stored for the previous accepted
 * message gives the per-interval values. A drop in the received sum, or a change in either reset
 * counter, is treated as a restart: both outputs go out of context and the new sums become the
 * baseline. A bearer list with zero active bearers also puts both outputs out of context, and
 * out-of-context or deactivation resets the baseline.
 */
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{

  [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
  [ComposerDependency(MessageIdentity.QUALCOMM_LTE_ML1_PMCH_RESULTS_STATISTICS)]
  [ComposerDependency(MessageIdentity.QCOMM_LTE_RRC_EMBMS_BEARER_LIST)]
  public sealed class EpsPmchDecodingSuccessRateComposer : Shared.EpsPmchDecodingSuccessRateComposer
  {

    /// <summary>
    /// Cumulative received and CRC-passed sums from the last accepted message; long.MaxValue means
    /// no baseline, and since no uint sum can exceed it the next message always takes the restart
    /// branch.
    /// </summary>
    private long latestTotalBlockCount;
    private long latestSuccessBlockCount;

    /// <summary>
    /// Reset counters seen at the last restart; a change in either one in a new message is handled
    /// as a restart.
    /// </summary>
    private byte latestStopCount;
    private byte latestReconfigCount;

    /// <summary>
    /// Combined time of the last accepted statistics message, null until the first one arrives.
    /// </summary>
    private MessageTimeCombo latestPmchResultsTimestamp;

    public EpsPmchDecodingSuccessRateComposer()
    {
      this.latestTotalBlockCount   = long.MaxValue;
      this.latestSuccessBlockCount = long.MaxValue;
      this.latestStopCount         = byte.MaxValue;
      this.latestReconfigCount     = byte.MaxValue;
    }

    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice(
        /* Always subscribe to the proprietary/shared composer task to make sure we have needed measurements here. */
        this.SharedComposerTask,
        ComposerTaskBuilder.Receive<QualcommLteMl1PmchResultsStatistics>(msg => msg.IsMessage(MessageIdentity.QUALCOMM_LTE_ML1_PMCH_RESULTS_STATISTICS), this.OnQualcommLteMl1PmchResultsStatistics),
        ComposerTaskBuilder.Receive<QualcommLteRrcEmbmsBearerInfoList>(msg => msg.IsMessage(MessageIdentity.QCOMM_LTE_RRC_EMBMS_BEARER_LIST), this.OnQualcommLteRrcEmbmsBearerInfoList)
        );
    }

    protected override Domain.Refinement.IComposer OnCreateDefault()
    {
      return new EpsPmchDecodingSuccessRateComposer();
    }

    protected override void OnOutOfContext(Domain.Refinement.InformationElement informationElement)
    {
      base.OnOutOfContext(informationElement);
      this.ResetMembers();
    }

    protected override void OnDeactivate()
    {
      base.OnDeactivate();
      this.ResetMembers();
    }

    private void OnQualcommLteMl1PmchResultsStatistics(QualcommLteMl1PmchResultsStatistics msg)
    {
      if (msg.TryDecodeMessage() == true)
      {
        // The timestamp is updated only for messages that pass this check, so the 500 ms window is
        // measured from the last accepted message.
        if (this.latestPmchResultsTimestamp != null && msg.CombinedMessageTime.Delta(this.latestPmchResultsTimestamp) < TimeSpan.FromMilliseconds(500))
        {
          return; /* Avoid duplicated log messages from UE. */
        }
        this.latestPmchResultsTimestamp = msg.CombinedMessageTime;
      }
      else return; /* Disregard any decode errors. */

      uint totalTrblkReceivedSum = 0;
      uint totalTrblkCrcPassedSum = 0;
      foreach (QualcommLteMl1PmchResultsStatistics.AreaListElement area in msg.AreaList)
      {
        foreach (QualcommLteMl1PmchResultsStatistics.AreaListElement.PmchListElement pmch in area.PmchList)
        {
          foreach (QualcommLteMl1PmchResultsStatistics.AreaListElement.PmchListElement.McsListElement mcsEntry in pmch.McsList)
          {
            // Entries with MCS 0 are left out of both sums.
            if (mcsEntry.Mcs != 0)
            {
              totalTrblkReceivedSum += mcsEntry.TotalTrblkReceived;
              totalTrblkCrcPassedSum += mcsEntry.TotalTrblkCrcPassed;
            }
          }
        }
      }

      // Example: the previous message had sums 1000 received and 950 passed, and this one has 1200
      // and 1140 with unchanged reset counters; the else branch gives 200 received and 190 passed,
      // so the rate is 0.95.
      if (this.latestTotalBlockCount > totalTrblkReceivedSum ||
          this.latestStopCount != msg.PbchMonitorStopStatResetCount ||
          this.latestReconfigCount != msg.PbchReconfigStatResetCount)
      {
        /* The received block counter is smaller than in the previous message, or the stop count or the reconfig
         * counter differs. Indication of a UE restart. */
        this.CreateDecodingSuccessRateOutOfContext(msg.UtcTime);
        this.CreateReceivedTransportBlocksOutOfContext(msg.UtcTime);
        this.latestStopCount = msg.PbchMonitorStopStatResetCount;
        this.latestReconfigCount = msg.PbchReconfigStatResetCount;
      }
      else
      {
        long totalTrblkReceived = totalTrblkReceivedSum - this.latestTotalBlockCount;
        long totalTrblkCrcPassed = totalTrblkCrcPassedSum - this.latestSuccessBlockCount;
        // The block count is published even when it is zero or negative; only the rate below is
        // guarded.
        this.CreateReceivedTransportBlocks(msg.UtcTime, (int)totalTrblkReceived);

        if (totalTrblkCrcPassed >= 0 && totalTrblkReceived > 0) /* Avoid bad results. */
        {
          this.CreateDecodingSuccessRate(msg.UtcTime, new NORRIRA.Refinement.Utility.PercentageValue(totalTrblkCrcPassed / (double)totalTrblkReceived, DataModel.Unit.Ratio));
        }
      }

      // The baseline moves forward in both branches, so after a restart the next message is
      // measured from this message's sums.
      this.latestTotalBlockCount   = totalTrblkReceivedSum;
      this.latestSuccessBlockCount = totalTrblkCrcPassedSum;
    }

    private void OnQualcommLteRrcEmbmsBearerInfoList(QualcommLteRrcEmbmsBearerInfoList msg)
    {
      // Zero active bearers ends both series, but unlike ResetMembers this leaves the counter
      // baseline unchanged.
      if (msg.TryDecodeMessage() == true && msg.NumActiveBearers == 0)
      {
        this.CreateDecodingSuccessRateOutOfContext(msg.UtcTime);
        this.CreateReceivedTransportBlocksOutOfContext(msg.UtcTime);
      }
    }

    /// <summary>
    /// latestSuccessBlockCount is not touched here; the MaxValue total forces the restart branch,
    /// which then sets both sums again.
    /// </summary>
    private void ResetMembers()
    {
      this.latestTotalBlockCount   = long.MaxValue;
      this.latestStopCount         = byte.MaxValue;
      this.latestReconfigCount     = byte.MaxValue;
    }

  }

}
