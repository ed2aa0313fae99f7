/*
 * Turns Qualcomm IMS SIP logging into internal SIP call events. OnActivate builds a choice over
 * three receivers. The dedicated session-established and session-terminated events map straight to
 * Connected and Disconnected. Messages of unknown identity are classified by a SIP message type
 * and status code read from the decoder context, together with the link direction. Every handler
 * skips messages that fail to decode, and each result goes through CreateIfChanged with the
 * message's UTC time.
 */
using System;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;
using Microsoft.Practices.Unity;
using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Framework;
using DataModel = NORRIRA.DataModel;

namespace NORRIRA.Refinement.Qualcomm.Internal
{
	[ComposerDependency(MessageIdentity.OTA_QUALCOMM_IMS_SIP_SESSION_ESTABLISHED_EVENT)]
	[ComposerDependency(MessageIdentity.OTA_QUALCOMM_IMS_SIP_SESSION_TERMINATED_EVENT)]
	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	[ComposerDependency(MessageIdentity.MessageUnknown)]
	public class InternalSipEventComposer : NORRIRA.InformationElement.InternalSipEventComposer
    {
		protected override IComposerTask OnActivate()
		{
			// Whichever receiver's predicate matches the incoming message handles it; the
			// unknown-identity receiver acts as a catch-all for any DecodedMessage tagged
			// MessageUnknown.
			return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<QualcommImsSipSessionEstablishedEvent>(
				msg => msg.IsMessage(MessageIdentity.OTA_QUALCOMM_IMS_SIP_SESSION_ESTABLISHED_EVENT),
					OnQualcommImsSipSessionEstablishedEvent),
					ComposerTaskBuilder.Receive<DecodedMessage>(msg => msg.IsMessage(MessageIdentity.MessageUnknown), OnUnspecifiedSipMessage),
					ComposerTaskBuilder.Receive<QualcommImsSipSessionTerminatedEvent>(
					msg => msg.IsMessage(MessageIdentity.OTA_QUALCOMM_IMS_SIP_SESSION_TERMINATED_EVENT),
					OnQualcommImsSipSessionTerminatedEvent));
		}

		protected override Domain.Refinement.IComposer OnCreateDefault()
		{
			return new InternalSipEventComposer();
		}

		private void OnQualcommImsSipSessionEstablishedEvent(QualcommImsSipSessionEstablishedEvent msg)
		{
			if (msg.TryDecodeMessage())
			{
				CreateIfChanged(msg.UtcTime, InternalSipEventValue.Connected);
			}
		}

		private void OnQualcommImsSipSessionTerminatedEvent(QualcommImsSipSessionTerminatedEvent msg)
		{
			if (msg.TryDecodeMessage())
			{
				CreateIfChanged(msg.UtcTime, InternalSipEventValue.Disconnected);
			}
		}

        private void OnUnspecifiedSipMessage(DecodedMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Both context lookups default to UInt32.MaxValue, so a message lacking either value
            // matches none of the INVITE branches below; a missing status code still lets a BYE
            // through because that branch ignores it.
            MessageIdentifier messageType = (MessageIdentifier)msg.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.LogCode, UInt32.MaxValue);

            // The value stored under the NrtPriority key is used here as the SIP status code,
            // compared against 0, 180 and 200.
            uint statusCode = msg.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.NrtPriority, UInt32.MaxValue);

            // Status 0 on an INVITE marks setup: an uplink INVITE gives MoSipSetup and a downlink
            // one gives MtSipSetup; any other direction emits nothing.
            if ((messageType == MessageIdentifier.INVITE_Request) && (statusCode == 0))
            {
                if (msg.Direction == DataModel.MessageDirection.Uplink)
                {
                    CreateIfChanged(msg.UtcTime, InternalSipEventValue.MoSipSetup);
                }
                else if (msg.Direction == DataModel.MessageDirection.Downlink)
                {
                    CreateIfChanged(msg.UtcTime, InternalSipEventValue.MtSipSetup);
                }
            }
            else if ((messageType == MessageIdentifier.INVITE_Request) && (statusCode == 180))
            {
                if (msg.Direction == DataModel.MessageDirection.Downlink)
                {
                    CreateIfChanged(msg.UtcTime, InternalSipEventValue.MoAlert);
                }
                else if (msg.Direction == DataModel.MessageDirection.Uplink)
                {
                    CreateIfChanged(msg.UtcTime, InternalSipEventValue.MtAlert);
                }
            }
            else if ((messageType == MessageIdentifier.INVITE_Request) && (statusCode == 200))
            {
                CreateIfChanged(msg.UtcTime, InternalSipEventValue.Connected);
            }
            else if ((messageType == MessageIdentifier.BYE_Request))
            {
                CreateIfChanged(msg.UtcTime, InternalSipEventValue.Disconnected);
            }
        }
	}
}
