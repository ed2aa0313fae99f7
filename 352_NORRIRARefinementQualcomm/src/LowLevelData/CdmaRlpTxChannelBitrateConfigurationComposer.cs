/*
 * Builds the set of CDMA RLP transmit channel bitrates from Qualcomm RLP TX frame logs. Each frame
 * goes into a rate bucket chosen by its physical channel rate, and frames are counted per physical
 * channel. Every occupied bucket contributes its table rate times 100 as a throughput in bit/s,
 * and the list is sent only if it changed. The output goes out of context when no frames were
 * seen, or when a status snapshot arrives while the latest CDMA RF mode is Standby.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerDependency(MessageIdentity.QualcommRlpTxFrames)]
    [ComposerDependency(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class CdmaRlpTxChannelBitrateConfigurationComposer : NORRIRA.Refinement.Shared.CdmaRlpTxChannelBitrateConfigurationComposer
    {
        #region Private Fields

        /// <summary>
        /// Indexed by the bucket number chosen in OnQualcommRlpTxFrames. Entries 0 to 8 hold the
        /// rising rates and entries 9 to 11 hold the three lowest ones.
        /// </summary>
        private readonly short[] physicalChannelRateLookup;

        #endregion

        #region Constructors

        public CdmaRlpTxChannelBitrateConfigurationComposer()
        {
            physicalChannelRateLookup = new short[] { 96, 144, 192, 288, 384, 576, 768, 1152, 1536, 12, 24, 48, 0 };
        }

        #endregion

        #region Protected Methods

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
                ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(msg => msg.IsMessage(MessageIdentity.Qualcomm_STATUS_SNAPSHOT), OnQualcommStatusSnapshotResponse),
                ComposerTaskBuilder.Receive<QualcommRlpTxFrames>(msg => msg.IsMessage(MessageIdentity.QualcommRlpTxFrames), OnQualcommRlpTxFrames),
                this.BaseComposerTask
            });
        }
        protected override IComposer OnCreateDefault()
        {
            return new CdmaRlpTxChannelBitrateConfigurationComposer();
        }
        #endregion

        #region Event Handlers

        private void OnQualcommRlpTxFrames(QualcommRlpTxFrames msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Create frame distribution table
            int[][] frameDeviator = new int[4][];
            // Rows are physical channels 0 to 3 and columns are the 13 rate buckets. A PHY_CHAN
            // outside 0 to 3 makes the increment below throw an index exception.
            for (int i = 0; i < 4; ++i)
            {
                frameDeviator[i] = new int[13];
            }

            foreach (IeRlpFramesEx rlpTxFrame in msg.RlpFramesArray)
            {
                int rlpData = 0;
                // Bounds are tested from the lowest up, so each rate lands in the first bucket
                // whose bound it doesn't exceed. A rate of 100 passes 96 and falls in bucket 1,
                // which is later reported as 144 × 100 = 14400 bit/s. Anything above 1152 goes to
                // bucket 8.
                if (rlpTxFrame.manual.PHY_CHAN_RATE <= 12)
                {
                    rlpData = 9;
                }
                else if (rlpTxFrame.manual.PHY_CHAN_RATE <= 24)
                {
                    rlpData = 10;
                }
                else if (rlpTxFrame.manual.PHY_CHAN_RATE <= 48)
                {
                    rlpData = 11;
                }
                else if (rlpTxFrame.manual.PHY_CHAN_RATE <= 96)
                {
                    rlpData = 0;
                }
                else if (rlpTxFrame.manual.PHY_CHAN_RATE <= 144)
                {
                    rlpData = 1;
                }
                else if (rlpTxFrame.manual.PHY_CHAN_RATE <= 192)
                {
                    rlpData = 2;
                }
                else if (rlpTxFrame.manual.PHY_CHAN_RATE <= 288)
                {
                    rlpData = 3;
                }
                else if (rlpTxFrame.manual.PHY_CHAN_RATE <= 384)
                {
                    rlpData = 4;
                }
                else if (rlpTxFrame.manual.PHY_CHAN_RATE <= 576)
                {
                    rlpData = 5;
                }
                else if (rlpTxFrame.manual.PHY_CHAN_RATE <= 768)
                {
                    rlpData = 6;
                }
                else if (rlpTxFrame.manual.PHY_CHAN_RATE <= 1152)
                {
                    rlpData = 7;
                }
                else
                {
                    rlpData = 8;
                }

                // Counts frames per channel and bucket; below, only whether a count is non-zero
                // matters.
                ++frameDeviator[(int)rlpTxFrame.PHY_CHAN][rlpData];
            }

            var throughputs = new List<Throughput>();

            // Because scanning goes channel by channel, a rate seen on two channels is added
            // twice. The list follows channel and bucket order, not rising rate.
            for (int i = 0; i < 4; ++i)
            {
                for (int j = 0; j < 13; ++j)
                {
                    if (frameDeviator[i][j] > 0)
                    {
                        throughputs.Add(new Throughput(physicalChannelRateLookup[j] * 100, Unit.BitPerSecond));
                    }
                }
            }

            // An empty frame array leaves every count at zero, which ends the context instead of
            // sending an empty list.
            if (throughputs.Count > 0)
            {
                this.CreateIfChanged(msg.UtcTime, throughputs);
            }
            else
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only the RF mode decides here; nothing in the snapshot is read beyond a
                // successful decode.
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCdmaRfMode) && LatestCdmaRfMode.Value == CdmaRfModeValue.Standby)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
        #endregion
    }
}
