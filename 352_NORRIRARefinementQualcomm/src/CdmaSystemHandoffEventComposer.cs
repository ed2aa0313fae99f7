/*
 * Turns Qualcomm diagnostic messages into intersystem handoff events: status, IS2000 status and
 * status snapshot messages can raise either an analog or an idle CDMA handoff, while the two
 * analog messages check only for an analog handoff. Every such handler first asks
 * ChangedRadioTechnology, so an event is raised only on the first message that sees a new radio
 * technology. The searcher status handler keeps isOnCdmaTrafficChannel current, and the CDMA check
 * reads it to suppress idle handoffs while the searcher reports traffic. Radio technology, phone
 * state and RF channel come from the base class's latest values.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.Handoff;
using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
using ProducerIdentity = NORRIRA.IdentityRepository.ProducerIdentity;

namespace NORRIRA.Refinement.Qualcomm
{
  /// <summary>
  /// The dependency attributes list the same six message identities that OnActivate receives, and
  /// the producer identity names the handoff event this composer emits.
  /// </summary>
  [ComposerDependency(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]
  [ComposerDependency(MessageIdentity.QualcommAnalogHandoff)]
  [ComposerDependency(MessageIdentity.QualcommAnalogVoiceChannel)]
  [ComposerProducerIdentity(ProducerIdentity.CdmaSystemHandoffEvent)]
  [ComposerDependency(MessageIdentity.QualcommStatus)]
  [ComposerDependency(MessageIdentity.QualcommIS2000StatusResponse)]
  [ComposerDependency(MessageIdentity.QualcommGeneralizedSearcherGeneralStatus)]
  public class CdmaSystemHandoffEventComposer : Shared.CdmaSystemHandoffEventComposer
  {
    /// <summary>
    /// Starts null, so the first handler that checks for a change always reports one.
    /// </summary>
    private RadioTechnology previousRadioTechnology;
    /// <summary>
    /// Holds the result of the most recent searcher status subpacket; it stays false until such a
    /// subpacket arrives.
    /// </summary>
    private bool isOnCdmaTrafficChannel;

    protected override IComposerTask OnActivate()
    {
      // Each receive filters on the message identity before dispatching; base.BaseComposerTask is
      // passed as the last choice.
      return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<QualcommStatusResponse>((msg => msg.IsMessage(MessageIdentity.QualcommStatus)), OnQualcommStatusResponse),
                                        ComposerTaskBuilder.Receive<QualcommIS2000StatusResponse>((msg => msg.IsMessage(MessageIdentity.QualcommIS2000StatusResponse)), OnQualcommIS2000StatusResponse),
                                        ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>((msg => msg.IsMessage(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)), OnQualcommStatusSnapshotResponse),
                                        ComposerTaskBuilder.Receive<QualcommAnalogHandoff>((msg => msg.IsMessage(MessageIdentity.QualcommAnalogHandoff)), OnQualcommAnalogHandoff),
                                        ComposerTaskBuilder.Receive<QualcommAnalogVoiceChannel>((msg => msg.IsMessage(MessageIdentity.QualcommAnalogVoiceChannel)), OnQualcommAnalogVoiceChannel),
                                        ComposerTaskBuilder.Receive<QualcommGeneralizedSearcherGeneralStatus>((msg => msg.IsMessage(MessageIdentity.QualcommGeneralizedSearcherGeneralStatus)), OnQualcommGeneralizedSearcherGeneralStatus),
                                        base.BaseComposerTask);
    }

    protected override Domain.Refinement.IComposer OnCreateDefault()
    {
      // A new instance starts with a null previous technology and the traffic flag false.
      return new CdmaSystemHandoffEventComposer();
    }

    private void OnQualcommStatusResponse(QualcommStatusResponse msg)
    {
      // The change is consumed by whichever handler sees it first; for example, if an analog voice
      // channel message reports the switch to analog, a later status message with the same
      // technology does nothing.
      if (ChangedRadioTechnology(base.LatestRadioTechnology))
      {
        CheckForInterSystemHandoff_Analog(msg.UtcTime, base.LatestRadioTechnology, base.LatestCdmaPhoneState, base.LatestCdmaRfChannel);
        CheckForInterSystemHandoff_CDMA(msg.UtcTime, base.LatestRadioTechnology, base.LatestCdmaPhoneState, base.LatestCdmaRfChannel);
      }
    }

    private void OnQualcommIS2000StatusResponse(QualcommIS2000StatusResponse msg)
    {
      if (ChangedRadioTechnology(base.LatestRadioTechnology))
      {
        CheckForInterSystemHandoff_Analog(msg.UtcTime, base.LatestRadioTechnology, base.LatestCdmaPhoneState, base.LatestCdmaRfChannel);
        CheckForInterSystemHandoff_CDMA(msg.UtcTime, base.LatestRadioTechnology, base.LatestCdmaPhoneState, base.LatestCdmaRfChannel);
      }
    }
    
    private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
    {
      if (ChangedRadioTechnology(base.LatestRadioTechnology))
      {
				// Step 1: Check for AMPS handoff.
				CheckForInterSystemHandoff_Analog(msg.UtcTime, base.LatestRadioTechnology, base.LatestCdmaPhoneState, base.LatestCdmaRfChannel);

				// Step 2: Check for PA standby handoff.
				CheckForInterSystemHandoff_CDMA(msg.UtcTime, base.LatestRadioTechnology, base.LatestCdmaPhoneState, base.LatestCdmaRfChannel);
			}
		}

		private void OnQualcommAnalogHandoff(QualcommAnalogHandoff msg)
    {
			//Check for interSystemHandoff
			if (ChangedRadioTechnology(base.LatestRadioTechnology))
			  CheckForInterSystemHandoff_Analog(msg.UtcTime, base.LatestRadioTechnology, base.LatestCdmaPhoneState, base.LatestCdmaRfChannel);
		}

		private void OnQualcommAnalogVoiceChannel(QualcommAnalogVoiceChannel msg)
    {
      if (ChangedRadioTechnology(base.LatestRadioTechnology))
      {
        CheckForInterSystemHandoff_Analog(msg.UtcTime, base.LatestRadioTechnology, base.LatestCdmaPhoneState, base.LatestCdmaRfChannel);
      }
		}
		
		/// <summary>
		/// Raises an event only when the technology is valid and analog; exactly one of the traffic
		/// or idle events follows.
		/// </summary>
		private void CheckForInterSystemHandoff_Analog(UtcTime utcTime, RadioTechnology ratState, CdmaPhoneState phoneState, CdmaRfChannel cdmaRfChannel)
    {
      if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ratState) && ratState.Value == IdentityRepository.RadioTechnology.RadioConfigurationAnalog)
      {
        // The channel stays null when the RF channel is missing or out of context, and the event
        // still fires with no channel.
        var handoffChannelNumber = default(Nullable<short>);
        if (Domain.Refinement.InformationElement.IsNotNullAndInContext(cdmaRfChannel))
        {
          handoffChannelNumber = new Nullable<short>(cdmaRfChannel.Value);
        }

        // A missing or out-of-context phone state falls through to the idle case.
        if (Domain.Refinement.InformationElement.IsNotNullAndInContext(phoneState) && phoneState.Value == CdmaPhoneStateValue.Conversation)
        {
          base.CreateTrafficHandoffToAnalog(utcTime, new SystemHandoffInformation(SystemHandoffType.IsTrafficHandoffToAnalog, handoffChannelNumber));
        }
        else
        {
          base.CreateIdleHandoffToAnalog(utcTime, new SystemHandoffInformation(SystemHandoffType.IsIdleHandoffToAnalog, handoffChannelNumber));
        }
      }
    }
		
		/// <summary>
		/// Acts only on the Cdma value; any other technology matches no case and does nothing.
		/// </summary>
		private void CheckForInterSystemHandoff_CDMA(UtcTime utcTime, RadioTechnology ratState, CdmaPhoneState phoneState, CdmaRfChannel cdmaRfChannel)
    {
      if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ratState))
      {
        switch (ratState.Value)
        {
          case IdentityRepository.RadioTechnology.Cdma:
          {
            var handoffChannelNumber = default(Nullable<short>);
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(cdmaRfChannel))
            {
              handoffChannelNumber = new Nullable<short>(cdmaRfChannel.Value);
            }

						// If the phone is in conversation state, it will not be a standby handoff.
						if (Domain.Refinement.InformationElement.IsNotNullAndInContext(phoneState) && phoneState.Value == CdmaPhoneStateValue.Conversation)
						{
							return;
						}

						// Even outside conversation state, no idle handoff is reported while the
						// searcher says the phone is on a CDMA traffic channel.
						if (isOnCdmaTrafficChannel == false)
						{
							base.CreateIdleHandoffToCdma(utcTime,
								new SystemHandoffInformation(SystemHandoffType.IsIdleHandoffToCdma, handoffChannelNumber));
						}
            break;
          }
        }
			}
		}

		private void OnQualcommGeneralizedSearcherGeneralStatus(QualcommGeneralizedSearcherGeneralStatus msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Each subpacket that has a searcher status overwrites the flag, so the last one
				// in the message decides it; subpackets without one leave it unchanged.
				foreach (var subPacket in msg.contents.SubPackets)
				{
					if (subPacket.OptionalSearcherStatus != null)
					{
						isOnCdmaTrafficChannel = (subPacket.OptionalSearcherStatus.SearcherState == CommonSearcherState.CdmaTraffic);
					}
				}
			}
		}
		
		/// <summary>
		/// Returns true when there is no valid previous value or when a valid current value differs
		/// from it, storing the current value in both cases.
		/// </summary>
		private bool ChangedRadioTechnology(RadioTechnology currentRadioTechnology)
    {
      if (!Domain.Refinement.InformationElement.IsNotNullAndIsValid(previousRadioTechnology))
      {
        // The current value is stored even if it is itself null or invalid, so the next call also
        // lands here and returns true again.
        previousRadioTechnology = currentRadioTechnology;
        return true;
      }

      if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(currentRadioTechnology))
      {
        // For example, with Cdma stored and Cdma current the result is false; with Analog current
        // it becomes the stored value and the result is true.
        if (currentRadioTechnology == previousRadioTechnology)
        {
          return false;
        }
        previousRadioTechnology = currentRadioTechnology;
        return true;
      }

      // An invalid current value leaves the stored value in place, so a later valid but unchanged
      // reading still counts as no change.
      return false;
    }
  }
}
