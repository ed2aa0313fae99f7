/*
 * Turns Qualcomm RLP transmit frame reports into the Fundamental Channel multiplex PDU type,
 * adding a receiver for those reports next to the base class's composer task. Each decoded report
 * is scanned frame by frame. Every frame on physical channel 0 with a known MUX_PDU code is mapped
 * to a channel type and passed to CreateIfChanged. A report with no such frames ends in
 * CreateOutOfContext instead.
 */
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm
{
  [ComposerProducerIdentity(ProducerIdentity.ProtocolMessageReplay)]
  [ComposerDependency(MessageIdentity.QualcommRlpTxFrames)]
  public class CdmaRfchMuxPduComposer : Shared.CdmaRfchMuxPduComposer
  {
    // Protected methods
    #region Protected methods
    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<QualcommRlpTxFrames>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.QualcommRlpTxFrames), OnQualcommRlpTxFrames),
                                        base.BaseComposerTask);
    }

    protected override IComposer OnCreateDefault()
    {
      return new CdmaRfchMuxPduComposer();
    }
    #endregion

    // Private methods
    #region Private methods
    private void OnQualcommRlpTxFrames(QualcommRlpTxFrames msg)
    {
      // A report that fails to decode produces nothing, not even an out-of-context result.
      if (msg.TryDecodeMessage())
      {
        int numReceivedMuxPduTypes = 0;      // Counter used to check if we received any FCH Mux PDU types at all
        byte lastMuxPduReceived = 0;
        foreach (IeRlpFramesEx ieRlpFramesEx in msg.RlpFramesArray)
        {
          // Only physical channel 0 frames are considered; frames on other channels neither create
          // a value nor count.
          if (ieRlpFramesEx.PHY_CHAN == 0)  // FCH
          {
            lastMuxPduReceived = ieRlpFramesEx.MUX_PDU;
            // For example, MUX_PDU 2 gives Pdu5. Codes above 3 match no case and create nothing,
            // but the frame is still counted below. Several matching frames in one report call
            // CreateIfChanged once each, in array order.
            switch (lastMuxPduReceived)
            {
              case 0:
                CreateIfChanged(msg.UtcTime, ChannelType.Pdu1);
                break;
              case 1:
                CreateIfChanged(msg.UtcTime, ChannelType.Pdu2);
                break;
              case 2:
                CreateIfChanged(msg.UtcTime, ChannelType.Pdu5);
                break;
              case 3:
                CreateIfChanged(msg.UtcTime, ChannelType.Pdu10);
                break;
            }

            ++numReceivedMuxPduTypes;
          }
        }

        // This is reached when the frame array is empty or holds no physical channel 0 frames.
        if (numReceivedMuxPduTypes == 0)
        {
          CreateOutOfContext(msg.UtcTime);
        }
      }
    }
    #endregion
  }
}
