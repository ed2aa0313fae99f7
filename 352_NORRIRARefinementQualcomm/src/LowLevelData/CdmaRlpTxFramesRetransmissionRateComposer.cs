/*
 * Computes the RLP transmit retransmission ratio from Qualcomm RLP statistics, as retransmitted
 * frames divided by total 20 ms frames. A valid ratio goes to Create on every statistics message.
 * CreateOutOfContext is called when the ratio is outside 0 to 1, when the base class's
 * LatestCdmaRfMode is NoService or CallHold at a status snapshot, or when a call event reports no
 * current call.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
  [ComposerProducerIdentity(ProducerIdentity.ProtocolMessageReplay)]
  [ComposerDependency(MessageIdentity.QualcommStatusSnapshotResponse)]
  [ComposerDependency(MessageIdentity.QualcommRlpStatistics)]
  [ComposerDependency(MessageIdentity.QualcommCmCallEvent)]
  public class CdmaRlpTxFramesRetransmissionRateComposer : Shared.CdmaRlpTxFramesRetransmissionRateComposer
  {
    // Protected methods
    #region Protected methods
    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<QualcommRlpStatistics>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.QualcommRlpStatistics), OnQualcommRlpStatistics),
                                        ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.QualcommStatusSnapshotResponse), OnQualcommStatusSnapshotResponse),
                                        ComposerTaskBuilder.Receive<QualcommCmCallEvent>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.QualcommCmCallEvent), OnQualcommCmCallEvent),
                                        base.BaseComposerTask);
    }

    protected override IComposer OnCreateDefault()
    {
      return new CdmaRlpTxFramesRetransmissionRateComposer();
    }
    #endregion

    // Private methods
    #region Private methods
    private void OnQualcommRlpStatistics(QualcommRlpStatistics msg)
    {
      if (msg.TryDecodeMessage())
      {
        // A zero frame count is skipped so that the division below cannot divide by zero, and such
        // a message emits nothing.
        if (msg.TX_20MS_FR_CNT > 0)  // Can theoretically not be 0, however, if we are not in call should not be here
        {
          // The cast to double comes before the division so it is not an integer division that
          // would truncate to 0. For example, 3 retransmitted of 150 frames gives 0.02.
          double value = (double)msg.TX_REXMIT_FR_CNT / msg.TX_20MS_FR_CNT;
          // Retransmissions exceeding the total, for example 200 of 150 which gives 1.33, are
          // reported as out of context instead of as a value.
          if (value < 0 || value > 1)
          {
            CreateOutOfContext(msg.UtcTime);
          }
          else
          {
            // Create is called rather than CreateIfChanged, so each valid statistics message
            // yields a value. The 0 to 1 fraction is passed unscaled with Unit.Percent.
            Create(msg.UtcTime, new PercentageValue(value, Unit.Percent));
          }
        }
      }
    }

    private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
    {
      if (msg.TryDecodeMessage())
      {
        // The snapshot's contents are not read here; the decision comes from the base class's
        // LatestCdmaRfMode.
        if (LatestCdmaRfMode.IsNotNullAndInContext())
        {
          if (LatestCdmaRfMode.Value == CdmaRfModeValue.NoService ||  // Call attempt failed
              LatestCdmaRfMode.Value == CdmaRfModeValue.CallHold)     // Call on hold
          {
            CreateOutOfContext(msg.UtcTime);
          }
        }
      }
    }

    private void OnQualcommCmCallEvent(QualcommCmCallEvent msg)
    {
      if (!msg.TryDecodeMessage())
      {
        return;
      }

      // Any other call state leaves the current value as it is.
      if (msg.CallState == QualcommCallState.False)   // If no current call
      {
        CreateOutOfContext(msg.UtcTime);
      }
    }
    #endregion
  }
}
