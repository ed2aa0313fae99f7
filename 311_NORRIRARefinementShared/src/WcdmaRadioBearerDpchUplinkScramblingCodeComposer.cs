/*
 * Tracks the uplink scrambling code of the WCDMA dedicated physical channel from decoded RRC
 * messages, and marks it out of context when the device disconnects or leaves a valid WCDMA
 * context. OnActivate returns one choice task with a typed branch per input: three information
 * elements that can only reset the value, and seven messages that can set it. Every message branch
 * does the same thing. It decodes the message and reads GetScramblingCode. A null result sends the
 * value out of context, Int32.MinValue produces nothing, and any other code goes to
 * CreateIfChanged.
 */
using System;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
	/// <summary>
	/// Each dependency here has a matching Receive branch in OnActivate, so keep the two lists in
	/// step when an input is added or removed.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.WcdmaRadioBearerDpchUplinkScramblingCode)]
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	[ComposerDependency(InformationElementIdentity.RadioTechnology)]
	[ComposerDependency(InformationElementIdentity.RrcState)]
	[ComposerDependency(MessageIdentity.RadioBearerSetup)]
	[ComposerDependency(MessageIdentity.RadioBearerRelease)]
	[ComposerDependency(MessageIdentity.RrcConnectionSetup)]
	[ComposerDependency(MessageIdentity.PhysicalChannelReconfiguration)]
	[ComposerDependency(MessageIdentity.CellUpdateConfirm)]
	[ComposerDependency(MessageIdentity.RadioBearerReconfiguration)]
	[ComposerDependency(MessageIdentity.TransportChannelReconfiguration)]
	public sealed class WcdmaRadioBearerDpchUplinkScramblingCodeComposer : NORRIRA.InformationElement.WcdmaRadioBearerDpchUplinkScramblingCodeComposer
	{
		protected override IComposerTask OnActivate()
		{
			// Each branch first checks the identity of the item and only then hands it to its
			// typed handler, so an item of the right type with another identity falls through.
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<EquipmentDisconnect>(
					ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
					OnEquipmentDisconnect),
				ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
					ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
					OnRadioTechnology),
				ComposerTaskBuilder.Receive<RrcState>(
					ie => ie.IsInformationElement(InformationElementIdentity.RrcState),
					OnRrcState),
				ComposerTaskBuilder.Receive<RadioBearerSetup>(
					msg => msg.IsMessage(MessageIdentity.RadioBearerSetup),
					OnRadioBearerSetupMessage),
				ComposerTaskBuilder.Receive<RadioBearerRelease>(
					msg => msg.IsMessage(MessageIdentity.RadioBearerRelease),
					OnRadioBearerReleaseMessage),
				ComposerTaskBuilder.Receive<RrcConnectionSetup>(
					msg => msg.IsMessage(MessageIdentity.RrcConnectionSetup),
					OnRrcConnectionSetup),
				ComposerTaskBuilder.Receive<CellUpdateConfirm>(
					msg => msg.IsMessage(MessageIdentity.CellUpdateConfirm),
					OnCellUpdateConfirmMessage),
				ComposerTaskBuilder.Receive<PhysicalChannelReconfiguration>(
					msg => msg.IsMessage(MessageIdentity.PhysicalChannelReconfiguration),
					OnPhysicalChannelReconfigurationMessage),
				ComposerTaskBuilder.Receive<RadioBearerReconfiguration>(
					msg => msg.IsMessage(MessageIdentity.RadioBearerReconfiguration),
					OnRadioBearerReconfigurationMessage),
				ComposerTaskBuilder.Receive<TransportChannelReconfiguration>(
					msg => msg.IsMessage(MessageIdentity.TransportChannelReconfiguration),
					OnTransportChannelReconfigurationMessage));
		}

		protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			// Returns a new instance of this sealed class, not the base composer it derives from.
			return new NORRIRA.Refinement.Shared.WcdmaRadioBearerDpchUplinkScramblingCodeComposer();
		}

		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			// A disconnect always resets the value, whatever state came before.
			CreateOutOfContext(ie.UtcTime);
		}

		private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
		{
			// Resets when the technology element is missing or out of context, or names anything
			// but WCDMA. A valid WCDMA report changes nothing, so the last scrambling code stays.
			if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) || ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Wcdma)
			{
				CreateOutOfContext(ie.UtcTime);
			}
		}

		private void OnRrcState(RrcState ie)
		{
			// Only the presence and context of the RRC state matter here; its value is never read.
			if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
			{
				CreateOutOfContext(ie.UtcTime);
			}
		}

		private void OnRadioBearerSetupMessage(RadioBearerSetup msg)
		{
			// A message that fails to decode is dropped and the current value is kept.
			if (msg.TryDecodeMessage())
			{
				int? value = msg.GetScramblingCode();
				// For example, null calls CreateOutOfContext, Int32.MinValue makes no call, and 37
				// calls CreateIfChanged(time, 37).
				if (!value.HasValue)
				{
					CreateOutOfContext(msg.UtcTime);
				}
				else if (value.Value != Int32.MinValue)
				{
					CreateIfChanged(msg.UtcTime, value.Value);
				}
			}
		}

		private void OnRadioBearerReleaseMessage(RadioBearerRelease msg)
		{
			// Same decode, null and Int32.MinValue handling as the setup message above.
			if (msg.TryDecodeMessage())
			{
				int? value = msg.GetScramblingCode();
				if (!value.HasValue)
				{
					CreateOutOfContext(msg.UtcTime);
				}
				else if (value.Value != Int32.MinValue)
				{
					CreateIfChanged(msg.UtcTime, value.Value);
				}
			}
		}

		private void OnRrcConnectionSetup(RrcConnectionSetup msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Of the seven message handlers, only this one also drops messages that
				// IsMessageToThisMs rejects, even when they decode and carry a code.
				if (msg.IsMessageToThisMs())
				{
					int? value = msg.GetScramblingCode();
					if (!value.HasValue)
					{
						CreateOutOfContext(msg.UtcTime);
					}
					else if (value.Value != Int32.MinValue)
					{
						CreateIfChanged(msg.UtcTime, value.Value);
					}
				}
			}
		}

		private void OnCellUpdateConfirmMessage(CellUpdateConfirm msg)
		{
			// Same three-way handling of the scrambling code as the other messages.
			if (msg.TryDecodeMessage())
			{
				int? value = msg.GetScramblingCode();
				if (!value.HasValue)
				{
					CreateOutOfContext(msg.UtcTime);
				}
				else if (value.Value != Int32.MinValue)
				{
					CreateIfChanged(msg.UtcTime, value.Value);
				}
			}
		}

		private void OnPhysicalChannelReconfigurationMessage(PhysicalChannelReconfiguration msg)
		{
			// Same three-way handling of the scrambling code as the other messages.
			if (msg.TryDecodeMessage())
			{
				int? value = msg.GetScramblingCode();
				if (!value.HasValue)
				{
					CreateOutOfContext(msg.UtcTime);
				}
				else if (value.Value != Int32.MinValue)
				{
					CreateIfChanged(msg.UtcTime, value.Value);
				}
			}
		}

		private void OnRadioBearerReconfigurationMessage(RadioBearerReconfiguration msg)
		{
			// Same three-way handling of the scrambling code as the other messages.
			if (msg.TryDecodeMessage())
			{
				int? value = msg.GetScramblingCode();
				if (!value.HasValue)
				{
					CreateOutOfContext(msg.UtcTime);
				}
				else if (value.Value != Int32.MinValue)
				{
					CreateIfChanged(msg.UtcTime, value.Value);
				}
			}
		}

		private void OnTransportChannelReconfigurationMessage(TransportChannelReconfiguration msg)
		{
			// Same three-way handling of the scrambling code as the other messages.
			if (msg.TryDecodeMessage())
			{
				int? value = msg.GetScramblingCode();
				if (!value.HasValue)
				{
					CreateOutOfContext(msg.UtcTime);
				}
				else if (value.Value != Int32.MinValue)
				{
					CreateIfChanged(msg.UtcTime, value.Value);
				}
			}
		}
	}
}
