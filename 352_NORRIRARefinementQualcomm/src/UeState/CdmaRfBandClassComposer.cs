/*
 * Refines Qualcomm messages into a CDMA RF band class for the shared base composer. Status
 * snapshots, EVDO pilot sets and two reverse power control messages each supply a band class,
 * which goes to CreateIfChanged; no range check is applied. The latest valid EvdoAtState is stored
 * and read by IsEvdoService. That state decides whether snapshots are ignored and whether pilot
 * sets report or mark out of context. The reverse power control messages are not gated on EVDO
 * state.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm.UeState
{
  [ComposerDependency(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]
  [ComposerDependency(MessageIdentity.QualcommReversePowerControlStatistics)]
  [ComposerDependency(MessageIdentity.Messsage26924)]
  [ComposerDependency(MessageIdentity.EvdoPilotSetsVer2DecodedMessage)]
  [ComposerDependency(InformationElementIdentity.EvdoAtState)]
  [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
  public class CdmaRfBandClassComposer : NORRIRA.Refinement.Shared.CdmaRfBandClassComposer
  {
    #region DecodedMessage
    /// <summary>
    /// Combines the base task with receivers for EvdoAtState and four messages. The obsolete
    /// reverse power control type is matched by the identity Messsage26924.
    /// </summary>
    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice(
        base.BaseComposerTask,
        ComposerTaskBuilder.Receive<EvdoAtState>(
          ie => ie.IsInformationElement(InformationElementIdentity.EvdoAtState),
          OnEvdoAtState),
        ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(
          msg => msg.IsMessage(MessageIdentity.Qualcomm_STATUS_SNAPSHOT),
          OnQualcommStatusSnapshotResponse),
        ComposerTaskBuilder.Receive<Qualcomm1xEvdoPilotSetsVer2>(
          msg => msg.IsMessage(MessageIdentity.EvdoPilotSetsVer2DecodedMessage),
          OnQualcomm1xEvdoPilotSetsVer2),
        ComposerTaskBuilder.Receive<QualcommReversePowerControlStatistics>(
          msg => msg.IsMessage(MessageIdentity.QualcommReversePowerControlStatistics),
          OnQualcommReversePowerControlStatistics),
        ComposerTaskBuilder.Receive<QualcommReversePowerControlObsolete>(
          msg => msg.IsMessage(MessageIdentity.Messsage26924),
          OnQualcommReversePowerControlObsolete)
      );
    }

    protected override IComposer OnCreateDefault()
    {
      return new CdmaRfBandClassComposer();
    }

    /// <summary>
    /// A message that fails to decode or lacks optional contents emits nothing. During EVDO service
    /// the snapshot makes no base call either.
    /// </summary>
    private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
    {
      if(msg.TryDecodeMessage() && msg.OptionalContents != null)
      {
        // Ignore EvDO BandClass.
        if(IsEvdoService() == false)
        {
          base.CreateIfChanged(msg.UtcTime, msg.OptionalContents.BAND_CLASS);
        }
      }
    }

    /// <summary>
    /// Messages that fail to decode return early without any base call.
    /// </summary>
    private void OnQualcomm1xEvdoPilotSetsVer2(Qualcomm1xEvdoPilotSetsVer2 msg)
    {
      if(msg.TryDecodeMessage() == false)
      {
        return;
      }

      // Uses the same searcher state list as EvdoServiceFromSearcherState in the channel composer,
      // and any state not listed leaves the flag false.
      bool evdoRelatedSearch = false;
      switch(msg.SearcherState)
      {
        case 2:
        case 3:
        case 4: // Acquire channel for excessive T_ADD period.
        case 58: // Torn down via disparity between current and acquired state.
        case 59: // channel - Acq operation due to LMT AstNegCands.
        case 60: // Acquire recently dropped candidate.
        case 61: // Acquire almost leaked via discovery search.
        case 63: // Acquire almost leaked due to message to snap to new channel.
          evdoRelatedSearch = true;
          break;
        case 74: // Evdo channel update due to APP bit from RAC GAUPs.
        case 76: // Evdo channel update was turned into refine by EAHO.
          evdoRelatedSearch = true;
          break;
        default:
          evdoRelatedSearch = false;
          break;
      }
      
      // The pilot set band class is reported when the searcher state or the latest EvdoAtState
      // indicates EVDO; otherwise the value is marked out of context.
      if(evdoRelatedSearch || IsEvdoService())
      {
        base.CreateIfChanged(msg.UtcTime, msg.Channel.BandClass);
      }
      else
      {
        base.CreateOutOfContext(msg.UtcTime);
      }
    }

    private void OnQualcommReversePowerControlStatistics(QualcommReversePowerControlStatistics msg)
    {
      if(msg.TryDecodeMessage())
      {
        // A ServiceOption of 65535 makes the message be skipped without marking anything out of
        // context.
        if(msg.ServiceOption == 65535)
        {
          return;
        }

        base.CreateIfChanged(msg.UtcTime, msg.BandClass);
      }
    }

    /// <summary>
    /// The obsolete reverse power control message is used whenever it decodes, with no EVDO or
    /// service option check.
    /// </summary>
    private void OnQualcommReversePowerControlObsolete(QualcommReversePowerControlObsolete msg)
    {
      if(msg.TryDecodeMessage())
      {
        base.CreateIfChanged(msg.UtcTime, msg.BAND_CLASS);
      }
    }

    /// <summary>
    /// Same rule as in the channel composer: true only for a stored valid state that is neither
    /// IsNotEvdoService nor IsUpdatingEvdoService.
    /// </summary>
    private bool IsEvdoService()
    {
      return NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(latestEvdoAtState) && latestEvdoAtState.Value != EvdoAtStateValue.IsNotEvdoService && latestEvdoAtState.Value != EvdoAtStateValue.IsUpdatingEvdoService;
    }

    /// <summary>
    /// Keeps the last valid element, and invalid ones leave the stored state unchanged.
    /// </summary>
    private void OnEvdoAtState(EvdoAtState ie)
    {
      if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
      {
        latestEvdoAtState = ie;
      }
    }
    #endregion

    #region Member Variables
    /// <summary>
    /// Null until a valid EvdoAtState arrives, so IsEvdoService is false until then.
    /// </summary>
    private EvdoAtState latestEvdoAtState;
    #endregion
  }
}
