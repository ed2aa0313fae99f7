/*
 * Derives the TLLI value from decoded GPRS and GMM messages and clears it when the link goes away.
 * BaseComposerTask takes the TLLI from Packet Control Acknowledgement or Packet Resource Request
 * and clears it on a valid equipment disconnect. UsePTmsiAsTlliComposerTask instead takes the TMSI
 * from the P-TMSI allocated in Attach Accept or P-TMSI Reallocation Command, and clears the value
 * on Detach Accept. Both tasks are protected and neither is started here. Messages that fail to
 * decode are ignored and leave the current value as it is.
 */
using NORRIRA.Core;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(MessageIdentity.Gmm_PacketControlAcknowledgementNormal)]
	[ComposerDependency(MessageIdentity.Gmm_PacketResourceRequest)]
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	[ComposerDependency(MessageIdentity.Gmm_AttachAccept)]
	[ComposerDependency(MessageIdentity.Gmm_DetachAccept)]
	[ComposerDependency(MessageIdentity.Gmm_PtmsiReallocationCommand)]
	public abstract class TLLIComposer : NORRIRA.InformationElement.TLLIComposer
	{
		protected IComposerTask BaseComposerTask
		{
			get
			{
				#region Message Identities

				// Each receiver pairs a message identity check with its handler, and Choice lets
				// any one of them handle an incoming item.
				var packetControlAcknowledgmentNormalMsg = ComposerTaskBuilder.Receive<PacketControlAcknowledgementNormal>(msg => msg.IsMessage(MessageIdentity.Gmm_PacketControlAcknowledgementNormal), OnPacketControlAcknowledgementNormal);
				var packetResourceRequestMsg = ComposerTaskBuilder.Receive<PacketResourceRequest>(msg => msg.IsMessage(MessageIdentity.Gmm_PacketResourceRequest), OnPacketResourceRequest);

				#endregion

				#region Required Information Elements

				var ieEquipmentDisconnect = ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect);
				#endregion

				return ComposerTaskBuilder.Choice(
					packetControlAcknowledgmentNormalMsg,
					packetResourceRequestMsg,
					ieEquipmentDisconnect);
			}
		}

		/// <summary>
		/// Alternative source in which the allocated P-TMSI stands in for the TLLI; it has no
		/// disconnect branch of its own.
		/// </summary>
		protected IComposerTask UsePTmsiAsTlliComposerTask
		{
			get
			{
				#region Required Message Identities
				var gmmAttachAcceptMsg = ComposerTaskBuilder.Receive<GmmAttachAccept>(msg => msg.IsMessage(MessageIdentity.Gmm_AttachAccept), OnAttachAccept);
				var gmmDetachAcceptMsg = ComposerTaskBuilder.Receive<GmmDetachAccept>(msg => msg.IsMessage(MessageIdentity.Gmm_DetachAccept), OnDetachAccept);
				var gmmPTmsiReallocationCommandMsg = ComposerTaskBuilder.Receive<GmmPTmsiReallocationCommand>(msg => msg.IsMessage(MessageIdentity.Gmm_PtmsiReallocationCommand), OnPTmsiReallocationCommand);
				#endregion

				return ComposerTaskBuilder.Choice(gmmAttachAcceptMsg, gmmDetachAcceptMsg, gmmPTmsiReallocationCommandMsg);
			}
		}

		private void OnPacketControlAcknowledgementNormal(PacketControlAcknowledgementNormal msg)
		{
			if (msg.TryDecodeMessage())
			{
				// The TLLI is read directly after decoding, with no check for an optional part.
				base.CreateIfChanged(msg.UtcTime, msg.Tlli.TLLI);
			}
		}

		private void OnPacketResourceRequest(PacketResourceRequest msg)
		{
			// The TLLI is optional in this message, so a request without it changes nothing.
			if (msg.TryDecodeMessage() && msg.Optionaltlli != null)
			{
				base.CreateIfChanged(msg.UtcTime, msg.Optionaltlli.TLLI);
			}
		}

		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			// An invalid disconnect is ignored and leaves the value unchanged.
			if (ie.IsValid())
			{
				base.CreateOutOfContext(ie.UtcTime);
			}
		}

		private void OnAttachAccept(GmmAttachAccept msg)
		{
			// A value is set only when an allocated P-TMSI is present and its mobile identity has
			// the TMSI branch.
			if (msg.TryDecodeMessage() && msg.OptionalAllocatedPtmsi != null)
			{
				IeMobileIdentity_Contents mobileIdentityLayer = msg.OptionalAllocatedPtmsi.contents;
				if (mobileIdentityLayer.OptionalTMSI != null)
				{
					base.CreateIfChanged(msg.UtcTime, mobileIdentityLayer.OptionalTMSI.tmsi);
				}
			}
		}

		private void OnDetachAccept(GmmDetachAccept msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Any decoded Detach Accept clears the value, whatever its contents.
				base.CreateOutOfContext(msg.UtcTime);
			}
		}

		private void OnPTmsiReallocationCommand(GmmPTmsiReallocationCommand msg)
		{
			if (msg.TryDecodeMessage())
			{
				IeMobileIdentity_Contents mobileIdentityLayer = msg.AllocatedPtmsi.contents;
				// Only a TMSI identity gives a value, so any other identity type leaves the value
				// unchanged.
				if (mobileIdentityLayer.OptionalTMSI != null)
				{
					base.CreateIfChanged(msg.UtcTime, mobileIdentityLayer.OptionalTMSI.tmsi);
				}
			}
		}
	}
}
