/*
 * Refines Qualcomm diagnostic messages into a CDMA RF channel number for the shared base composer.
 * Status, IS-2000 status, status snapshot, analog voice, analog handoff and EVDO pilot set
 * messages each supply a channel. Each channel is checked against the range 0 to 1199, then passed
 * to CreateIfChanged, or to CreateOutOfContext if it falls outside. The latest valid EvdoAtState
 * element is stored and read by IsEvdoService. While EVDO service holds, the three 1x status
 * messages are dropped and the pilot sets report the channel. Until a valid EvdoAtState has
 * arrived, every message is treated as non-EVDO.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm
{
  /// <summary>
  /// The attributes name the six messages and one information element that the seven receivers in
  /// OnActivate match.
  /// </summary>
  [ComposerDependency(MessageIdentity.QualcommStatus)]
  [ComposerDependency(MessageIdentity.QualcommIS2000StatusResponse)]
  [ComposerDependency(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]
  [ComposerDependency(MessageIdentity.QualcommAnalogVoiceChannel)]
  [ComposerDependency(MessageIdentity.QualcommAnalogHandoff)]
  [ComposerDependency(MessageIdentity.EvdoPilotSetsVer2DecodedMessage)]
  [ComposerDependency(InformationElementIdentity.EvdoAtState)]
  [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
  public class CdmaRfChannelComposer : NORRIRA.Refinement.Shared.CdmaRfChannelComposer
  {
    #region Decoded Message
    /// <summary>
    /// Combines the base class's task with seven receivers, each pairing an identity check with a
    /// handler. EvdoAtState is received here so that IsEvdoService has a state to consult.
    /// </summary>
    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice(
        base.BaseComposerTask,
        ComposerTaskBuilder.Receive<EvdoAtState>(
          ie => ie.IsInformationElement(InformationElementIdentity.EvdoAtState),
          OnEvdoAtState),
        ComposerTaskBuilder.Receive<QualcommStatusResponse>(
          msg => msg.IsMessage(MessageIdentity.QualcommStatus),
          OnQualcommStatusResponse),        
        ComposerTaskBuilder.Receive<QualcommIS2000StatusResponse>(
          msg => msg.IsMessage(MessageIdentity.QualcommIS2000StatusResponse),
          OnQualcommIS2000StatusResponse),
        ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(
          msg => msg.IsMessage(MessageIdentity.Qualcomm_STATUS_SNAPSHOT),
          OnQualcommStatusSnapshotResponse),
        ComposerTaskBuilder.Receive<QualcommAnalogVoiceChannel>(
          msg => msg.IsMessage(MessageIdentity.QualcommAnalogVoiceChannel),
          OnQualcommAnalogVoiceChannel),
        ComposerTaskBuilder.Receive<QualcommAnalogHandoff>(
          msg => msg.IsMessage(MessageIdentity.QualcommAnalogHandoff),
          OnQualcommAnalogHandoff),
        ComposerTaskBuilder.Receive<Qualcomm1xEvdoPilotSetsVer2>(
          msg => msg.IsMessage(MessageIdentity.EvdoPilotSetsVer2DecodedMessage),
          OnQualcomm1xEvdoPilotSetsVer2)
      );
    }

    /// <summary>
    /// Returns a fresh instance of this Qualcomm subclass.
    /// </summary>
    protected override IComposer OnCreateDefault()
    {
      return new CdmaRfChannelComposer();
    }

    /// <summary>
    /// Reads CURRENT_CHAN only when decoding succeeds and the optional contents are present;
    /// otherwise nothing is emitted. While EVDO service holds, the message is dropped with no call
    /// to the base at all.
    /// </summary>
    private void OnQualcommStatusResponse(QualcommStatusResponse msg)
    {
      if(msg.TryDecodeMessage() && msg.OptionalContents != null)
      {
        if(IsEvdoService())
        {
          return;
        }

        short currentChannel = (short)msg.OptionalContents.CURRENT_CHAN;

        // A channel outside 0 to 1199 is reported through CreateOutOfContext instead of as a
        // value. For example, 1200 is rejected and 1199 is accepted.
        if(IsChannelNumberWithinRange(currentChannel) == false)
        {
          base.CreateOutOfContext(msg.UtcTime);
          return;
        }

        base.CreateIfChanged(msg.UtcTime, currentChannel);
      }
    }

    /// <summary>
    /// Same flow as OnQualcommStatusResponse, reading CURR_CHAN instead.
    /// </summary>
    private void OnQualcommIS2000StatusResponse(QualcommIS2000StatusResponse msg)
    {
      if(msg.TryDecodeMessage() && msg.OptionalContents != null)
      {
        if(IsEvdoService())
        {
          return;
        }

        short channel = (short)msg.OptionalContents.CURR_CHAN;

        if(IsChannelNumberWithinRange(channel) == false)
        {
          base.CreateOutOfContext(msg.UtcTime);
          return;
        }

        base.CreateIfChanged(msg.UtcTime, channel);
      }
    }

    /// <summary>
    /// Same flow again, with the channel taken from the snapshot's FREQUENCY field.
    /// </summary>
    private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
    {
      if(msg.TryDecodeMessage() && msg.OptionalContents != null)
      {
        if(IsEvdoService())
        {
          return;
        }

        short frequency = (short)msg.OptionalContents.FREQUENCY;

        if(IsChannelNumberWithinRange(frequency) == false)
        {
          base.CreateOutOfContext(msg.UtcTime);
          return;
        }

        base.CreateIfChanged(msg.UtcTime, frequency);
      }
    }

    /// <summary>
    /// Analog messages are not gated on EVDO state: any decoded channel is range checked and then
    /// reported.
    /// </summary>
    private void OnQualcommAnalogVoiceChannel(QualcommAnalogVoiceChannel msg)
    {
      if(msg.TryDecodeMessage())
      {
        short channel = (short)msg.CHANNEL;
        
        if(IsChannelNumberWithinRange(channel) == false)
        {
          base.CreateOutOfContext(msg.UtcTime);
          return;
        }

        base.CreateIfChanged(msg.UtcTime, channel);
      }
    }

    private void OnQualcommAnalogHandoff(QualcommAnalogHandoff msg)
    {
      if(msg.TryDecodeMessage())
      {
        short newChannel = (short)msg.AmpsVoiceChannel;

        if(IsChannelNumberWithinRange(newChannel) == false)
        {
          base.CreateOutOfContext(msg.UtcTime);
          return;
        }

        base.CreateIfChanged(msg.UtcTime, (short)msg.AmpsVoiceChannel);
      }
    }

    /// <summary>
    /// EVDO is assumed when the searcher state is one of the listed states or the latest
    /// EvdoAtState shows EVDO service, and only then is the channel range checked. Otherwise the
    /// message marks the value out of context. For example, state 74 with channel 500 emits 500,
    /// while state 5 without EVDO service emits out of context whatever the channel.
    /// </summary>
    private void OnQualcomm1xEvdoPilotSetsVer2(Qualcomm1xEvdoPilotSetsVer2 msg)
    {
      if(msg.TryDecodeMessage())
      {
        bool evdoRelatedSearch = EvdoServiceFromSearcherState(msg);
        short channel = (short)msg.Channel.Channel;

        if (evdoRelatedSearch || IsEvdoService())
        {
          if (IsChannelNumberWithinRange(channel))
          {
            base.CreateIfChanged(msg.UtcTime, channel);
          }
          else
          {
            base.CreateOutOfContext(msg.UtcTime);
          }            
        }
        else
        {
          base.CreateOutOfContext(msg.UtcTime);
        }
      }
    }

    /// <summary>
    /// Returns true for the listed searcher states and false for any other, because no default
    /// branch changes the initial false.
    /// </summary>
    private static bool EvdoServiceFromSearcherState(Qualcomm1xEvdoPilotSetsVer2 msg)
    {
      bool evdoRelatedSearch = false;
      switch (msg.SearcherState)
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
      }

      return evdoRelatedSearch;
    }

    /// <summary>
    /// Accepts 0 through 1199 inclusive, and negative values are rejected first.
    /// </summary>
    private static bool IsChannelNumberWithinRange(short channel)
    {
      if(channel < 0)
      {
        return false;
      }

      return channel <= 1199;
    }

    /// <summary>
    /// True only when a valid EvdoAtState has been stored and its value is neither IsNotEvdoService
    /// nor IsUpdatingEvdoService. Before any state arrives it is false, so 1x messages are
    /// processed.
    /// </summary>
    private bool IsEvdoService()
    {
      return NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(latestEvdoAtState) && latestEvdoAtState.Value != EvdoAtStateValue.IsNotEvdoService && latestEvdoAtState.Value != EvdoAtStateValue.IsUpdatingEvdoService;
    }

    /// <summary>
    /// Null or invalid elements are ignored, so the last valid state persists rather than being
    /// cleared.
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
    /// OnEvdoAtState writes this field and IsEvdoService reads it; it stays null until the first
    /// valid element arrives.
    /// </summary>
    private EvdoAtState latestEvdoAtState;
    #endregion
  }
}
