/*
 * Reports which RLP receive channel bitrates are in use, based on Qualcomm RLP receive frame
 * reports. Each decoded report is tallied into a 4 by 13 grid of frame counts. The grid's row is
 * the frame's PHY_CHAN and its column is a rate bin picked from PHY_CHAN_RATE. Every occupied cell
 * then becomes one bit-per-second Throughput, looked up through PhysicalChannelRateLookup. The
 * resulting list goes to CreateIfChanged, or CreateOutOfContext is called when the report held no
 * frames. Status snapshot responses make the value out of context when the base class's
 * LatestCdmaRfMode is NoService.
 */
using System.Collections.Generic;

using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm
{
  [ComposerProducerIdentity(ProducerIdentity.ProtocolMessageReplay)]
  [ComposerDependency(MessageIdentity.QualcommStatusSnapshotResponse)]  // Used to determine if currently in CDMA or not.
  [ComposerDependency(MessageIdentity.QualcommRlpRxFrames)]
  public class CdmaRlpRxChannelBitrateConfigurationComposer : Shared.CdmaRlpRxChannelBitrateConfigurationComposer
  {
    // Statics and Constants
    #region Statics and Constants
    private static readonly short[] PhysicalChannelRateLookup;

    // Constructor
    static CdmaRlpRxChannelBitrateConfigurationComposer()
    {
      // Entry j is the rate of column j in units of 100 bit/s, in the same order as the rate list
      // in the handler below. For example, entry 7 is 1152, which becomes 115200 bit/s once
      // multiplied by 100.
      PhysicalChannelRateLookup = new short[]
          {
            96, 144, 192, 288, 384, 576, 768, 1152, 1536, 12, 24, 48, 0,
          };
    }

    #endregion

    // Protected methods
    #region Protected methods
    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<QualcommRlpRxFrames>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.QualcommRlpRxFrames), OnQualcommRlpRxFrames),
                                        ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.QualcommStatusSnapshotResponse), OnQualcommStatusSnapshotResponse),
                                        BaseComposerTask);
    }

    protected override IComposer OnCreateDefault()
    {
      return new CdmaRlpRxChannelBitrateConfigurationComposer();
    }
    #endregion

    // Private methods
    #region Private methods
    private void OnQualcommRlpRxFrames(QualcommRlpRxFrames msg)
    {
      if (!msg.TryDecodeMessage())
      {
        return;
      }

      // We define the following rows:
      //   0: Radio Link Protocol (RLP) 1 physical channel Fundamental Channel (FCH)
      //   1: RLP 2 physical channel FCH
      //   2: RLP 3 physical channel DCCH
      //  3: RLP 3 physical channel ASCH (Supplemental)

      // Rows are defined as follows:
      //   0: 9.6 kbit/s
      //   1: 14.4 kbit/s
      //   2: 19.2 kbit/s
      //   3: 28.8 kbit/s
      //   4: 38.4 kbit/s
      //   5: 57.6 kbit/s
      //   6: 76.8 kbit/s
      //   7: 115.2 kbit/s
      //   8: 153.6 kbit/s
      //   9: 1.2 kbit/s
      //  10: 2.4 kbit/s
      //  11: 4.8 kbit/s
      //  12: 0 kbit/s

      int[][] configurationByteCount = new int[4][];
      // Each PHY_CHAN value 0 to 3 has its own row, with one column for each of the 13 rate bins.
      for (int configurationIndex = 0; configurationIndex < 4; ++configurationIndex)
      {
        configurationByteCount[configurationIndex] = new int[13];
        for (int index = 0; index < 13; ++index)
        {
          configurationByteCount[configurationIndex][index] = 0;
        }
      }

      foreach (IeRlpFramesEx ieRlpFramesEx in msg.RlpFramesArray)
      {
        int index;
        // Each rate falls into the first bin whose upper bound it does not exceed, with bounds in
        // the lookup table's units. For example, PHY_CHAN_RATE 100 is above 96 but at most 144, so
        // it lands in column 1 (14.4 kbit/s). A rate of 12 or less lands in column 9, and anything
        // above 1152 lands in column 8.
        if (ieRlpFramesEx.manual.PHY_CHAN_RATE <= 12)
        {
          index = 9;
        }
        else if (ieRlpFramesEx.manual.PHY_CHAN_RATE <= 24)
        {
          index = 10;
        }
        else if (ieRlpFramesEx.manual.PHY_CHAN_RATE <= 48)
        {
          index = 11;
        }
        else if (ieRlpFramesEx.manual.PHY_CHAN_RATE <= 96)
        {
          index = 0;
        }
        else if (ieRlpFramesEx.manual.PHY_CHAN_RATE <= 144)
        {
          index = 1;
        }
        else if (ieRlpFramesEx.manual.PHY_CHAN_RATE <= 192)
        {
          index = 2;
        }
        else if (ieRlpFramesEx.manual.PHY_CHAN_RATE <= 288)
        {
          index = 3;
        }
        else if (ieRlpFramesEx.manual.PHY_CHAN_RATE <= 384)
        {
          index = 4;
        }
        else if (ieRlpFramesEx.manual.PHY_CHAN_RATE <= 576)
        {
          index = 5;
        }
        else if (ieRlpFramesEx.manual.PHY_CHAN_RATE <= 768)
        {
          index = 6;
        }
        else if (ieRlpFramesEx.manual.PHY_CHAN_RATE <= 1152)
        {
          index = 7;
        }
        else
        {
          index = 8;
        }

        // PHY_CHAN is used directly as the row index, so it has to lie between 0 and 3 to fit the
        // four-row grid.
        configurationByteCount[ieRlpFramesEx.PHY_CHAN][index]++;
      }

      // Each frame adds exactly one to one cell, so this sum equals the number of frames, and the
      // test is true exactly when the frame array is non-empty.
      if (configurationByteCount[0][0] + configurationByteCount[0][1] + configurationByteCount[0][2] +
          configurationByteCount[0][3] + configurationByteCount[0][4] + configurationByteCount[0][5] +
          configurationByteCount[0][6] + configurationByteCount[0][7] + configurationByteCount[0][8] +
          configurationByteCount[0][9] + configurationByteCount[0][10] + configurationByteCount[0][11] +
          configurationByteCount[0][12] + configurationByteCount[1][0] + configurationByteCount[1][1] +
          configurationByteCount[1][2] + configurationByteCount[1][3] + configurationByteCount[1][4] +
          configurationByteCount[1][5] + configurationByteCount[1][6] + configurationByteCount[1][7] +
          configurationByteCount[1][8] + configurationByteCount[1][9] + configurationByteCount[1][10] +
          configurationByteCount[1][11] + configurationByteCount[1][12] + configurationByteCount[2][0] +
          configurationByteCount[2][1] + configurationByteCount[2][2] + configurationByteCount[2][3] +
          configurationByteCount[2][4] + configurationByteCount[2][5] + configurationByteCount[2][6] +
          configurationByteCount[2][7] + configurationByteCount[2][8] + configurationByteCount[2][9] +
          configurationByteCount[2][10] + configurationByteCount[2][11] + configurationByteCount[2][12] +
          configurationByteCount[3][0] + configurationByteCount[3][1] + configurationByteCount[3][2] +
          configurationByteCount[3][3] + configurationByteCount[3][4] + configurationByteCount[3][5] +
          configurationByteCount[3][6] + configurationByteCount[3][7] + configurationByteCount[3][8] +
          configurationByteCount[3][9] + configurationByteCount[3][10] + configurationByteCount[3][11] +
          configurationByteCount[3][12] > 0)
      {
        List<Throughput> channelBitrateConfigurationList = new List<Throughput>();
        // The grid is walked row by row, and each occupied cell adds a single entry however many
        // frames it counted. For example, two FCH frames at 96 plus one row 2 frame at 96 give the
        // list [9600, 9600] bit/s.
        for (int i = 0; i < 4; ++i)
        {
          for (int j = 0; j < 13; ++j)
          {
            if (configurationByteCount[i][j] > 0)
            {
              // The lookup value is multiplied by 100 to turn hundreds of bit/s into bit/s.
              channelBitrateConfigurationList.Add(new Throughput(CdmaRlpRxChannelBitrateConfigurationComposer.PhysicalChannelRateLookup[j] * 100, Unit.BitPerSecond));
            }
          }
        }

        CreateIfChanged(msg.UtcTime, channelBitrateConfigurationList);
      }
      else
      {
        // An empty frame array marks the bitrate configuration as out of context.
        CreateOutOfContext(msg.UtcTime);
      }
    }

    private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
    {
      if (msg.TryDecodeMessage())
      {
        // The snapshot's own fields are not read. Only a NoService LatestCdmaRfMode in the base
        // class triggers the out-of-context result.
        if (LatestCdmaRfMode.IsNotNullAndInContext() && LatestCdmaRfMode.Value == CdmaRfModeValue.NoService)
        {
          CreateOutOfContext(msg.UtcTime);
        }
      }
    }
    #endregion
  }
}
