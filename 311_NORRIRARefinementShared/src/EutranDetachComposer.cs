/*
 * Measures detach duration: a decoded DetachRequest stores its time, and a DetachAccept emits a
 * complete record with the time elapsed since then. A single choice task handles both of these
 * messages and an equipment disconnect, which discards any pending request.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;


namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(InformationElementCollection.EquipmentDisconnect)]
	[ComposerDependency(MsgCollection.DetachRequest)]
	[ComposerDependency(MsgCollection.DetachAccept)]
	[ComposerProducerIdentity((ProducerIdentity)65521)]
	public sealed class EutranDetachComposer : NORRIRA.InformationElement.EutranDetachComposer
	{
		MessageTimeCombo startTime = null;

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice
			(
				ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementCollection.EquipmentDisconnect), OnEquipmentDisconnect),
				ComposerTaskBuilder.Receive<DetachRequest>(msg => msg.IsMessage(MsgCollection.DetachRequest), OnDetachRequest),
				ComposerTaskBuilder.Receive<DetachAccept>(msg => msg.IsMessage(MsgCollection.DetachAccept), OnDetachAccept)
			);
		}

		protected override IComposer OnCreateDefault()
		{
			return new EutranDetachComposer();
		}

		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			startTime = null;
		}

		private void OnDetachRequest(DetachRequest msg)
		{
			if (msg.TryDecodeMessage())
			{
				// A repeated request restarts the measurement from the latest one.
				if (startTime != null)
				{
					startTime = null;
				}

				startTime = msg.CombinedMessageTime;
			}
		}

		private void OnDetachAccept(DetachAccept msg)
		{
			if (msg.TryDecodeMessage())
			{

				// Stays zero when an accept arrives with no pending request.
				TimeSpan timeSpan = TimeSpan.Zero;
				if (startTime != null)
				{
					timeSpan = msg.CombinedMessageTime.Delta(startTime);
				}
				base.CreateComplete(new Duration(timeSpan), msg.UtcTime);
			}
			// Cleared even when decoding fails, so a stale start time is never reused.
			startTime = null;
		}
	}
}
