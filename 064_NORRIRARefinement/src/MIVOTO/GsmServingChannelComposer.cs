/*
 * Feeds the shared GSM serving-channel composer from decoded channel reports, channel-mode reports
 * and MPH state elements. OnActivate offers three receivers, each matched by message or element
 * identity, alongside the base task. The channel report handler follows one of three branches
 * (idle, packet idle/transfer, or circuit-switched dedicated) to set channel type, training
 * sequence code, MAIO, HSN and ARFCN values. It then replaces the hopping list with whatever
 * ARFCNs that branch collected. A valid no-service mode, or a valid Null or Passive MPH state,
 * leads to CreateAllInvalid.
 */
using NORRIRA.Refinement.Composer;
using System.Collections.Generic;
using ComposerHandler = NORRIRA.Refinement.Composer.ComposerHandler;
using ComposerTaskBuilder = NORRIRA.Refinement.Composer.ComposerTaskBuilder;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.MIVOTO
{
	[ComposerProducerIdentity(ProducerIdentity.NorriraSe)]
	[ComposerDependency(InformationElementIdentity.TvpMphState)]
	[ComposerDependency(MessageIdentity.TvpMphChannelReport)]
	[ComposerDependency(MessageIdentity.TvpChannelModeReport)]
	public class GsmServingChannelComposer : Shared.GsmServingChannelComposer
	{
		protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
		{
			// BaseComposerTask is one of the alternatives, so the shared composer's own receivers
			// stay active next to these three.
			return ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<TvpMphChannelReport>(msg => msg.IsMessage(MessageIdentity.TvpMphChannelReport), OnTvpMphChannelReport),
					ComposerTaskBuilder.Receive<TvpChannelModeReport>(msg => msg.IsMessage(MessageIdentity.TvpChannelModeReport), OnTvpChannelModeReport),
					ComposerTaskBuilder.Receive<TvpMphState>(ie => ie.IsInformationElement(InformationElementIdentity.TvpMphState), OnTvpMphState),
					BaseComposerTask);
		}

		protected override void OnModeChange(Mode ie)
		{
			// The base handling of the mode runs first, and only afterwards are all values
			// invalidated for a valid NoService mode.
			base.OnModeChange(ie);
			if (ie.IsValid() && ie.Value == ModeValue.NoService)
			{
				CreateAllInvalid(ie.UtcTime);
			}
		}

		protected override IComposer OnCreateDefault()
		{
			return new GsmServingChannelComposer();
		}

		private void OnTvpMphChannelReport(TvpMphChannelReport msg)
		{
			if (msg.TryDecodeMessage())
			{
				// The list starts empty. The idle branch, a report with no branch present, and any
				// branch without hopping ARFCNs all leave it empty, and it is still passed to
				// ReplaceHoppingList.
				List<GsmArfcn> hoppingList = new List<GsmArfcn>();
				if (msg.OptionalIDLE != null)
				{
					CreateChannelTypeIfChanged(msg.UtcTime, GsmChannelTypeValue.Bcch);
					CreateArfcnTchOutOfContext(msg.UtcTime);
				}
				else if (msg.OptionalPACKETIDLETRANSFER != null)
				{
					if (msg.OptionalPACKETIDLETRANSFER.OptionalHOP_PACKET_IDLE_PDCH_ARFCN != null)
					{
						foreach (IeARFCN_16Bit arfcn in msg.OptionalPACKETIDLETRANSFER.OptionalHOP_PACKET_IDLE_PDCH_ARFCN)
						{
							// Masking with 1023 keeps the low 10 bits, so each ARFCN lands in
							// 0–1023; for example, 1029 becomes 5.
							hoppingList.Add(new GsmArfcn((short)(arfcn.ARFCN & 1023)));
						}
					}

					// Transfer 0 takes the idle path: sub-channel and TCH ARFCN are marked out of
					// context, TSC comes from the channel description, and the type is PBCCH. Any
					// other value takes the transfer path and ends as PDTCH.
					if (msg.OptionalPACKETIDLETRANSFER.Transfermode.Transfer == 0)
					{
						CreateSubChannelNumberOutOfContext(msg.UtcTime);
						CreateArfcnTchOutOfContext(msg.UtcTime);
						CreateTrainingSequenceCodeIfChanged(msg.UtcTime, msg.OptionalPACKETIDLETRANSFER.channelDescription.tsc);
						CreateChannelTypeIfChanged(msg.UtcTime, GsmChannelTypeValue.Pbcch);
						// Without hopping data, MAIO and HSN are both marked out of context
						// instead of being set.
						if (msg.OptionalPACKETIDLETRANSFER.channelDescription.OptionalHOP != null)
						{
							CreateMaioIfChanged(msg.UtcTime, msg.OptionalPACKETIDLETRANSFER.channelDescription.OptionalHOP.maio);
							CreateHoppingSequenceNumberIfChanged(msg.UtcTime, (short)msg.OptionalPACKETIDLETRANSFER.channelDescription.OptionalHOP.hsn);
						}
						else
						{
							CreateMaioOutOfContext(msg.UtcTime);
							CreateHoppingSequenceNumberOutOfContext(msg.UtcTime);
						}
					}
					else
					{
						// The description is handled by the base helper, which receives the whole
						// message as well; the channel type is set afterwards.
						HandleChannelDescription(msg.OptionalPACKETIDLETRANSFER.channelDescription, msg);
						CreateChannelTypeIfChanged(msg.UtcTime, GsmChannelTypeValue.Pdtch);
					}
				}
				else if (msg.OptionalCSDEDICATED != null)
				{
					if (msg.OptionalCSDEDICATED.OptionalHOP_DED_TCH_ARFCN != null)
					{
						foreach (IeARFCN_16Bit arfcn in msg.OptionalCSDEDICATED.OptionalHOP_DED_TCH_ARFCN)
						{
							hoppingList.Add(new GsmArfcn((short)(arfcn.ARFCN & 1023)));
						}
					}

					// The dedicated branch leaves the channel type untouched and only hands its
					// description to the shared helper.
					HandleChannelDescription(msg.OptionalCSDEDICATED.channelDescription, msg);
				}

				ReplaceHoppingList(msg, hoppingList);
			}
		}

		private void OnTvpChannelModeReport(TvpChannelModeReport msg)
		{
			if (msg.TryDecodeMessage())
			{
				// The two optional parts are checked independently. If both are present, the mode
				// is first marked out of context and then set from the type-1 mode.
				if (msg.OptionalNoMode != null)
				{
					CreateChannelModeOutOfContext(msg.UtcTime);
				}

				if (msg.OptionalModeOfType1 != null)
				{
					// The decoded mode goes through int into GsmChannelModeValue, so the two enums
					// are mapped purely by numeric value.
					CreateChannelModeIfChanged(msg.UtcTime, (GsmChannelModeValue)(int)msg.OptionalModeOfType1.ChannelMode.Mode);
				}
			}
		}

		private void OnTvpMphState(TvpMphState ie)
		{
			// Only a valid state of Null or Passive invalidates everything; other states are
			// ignored here.
			if (ie.IsValid() &&
				(ie.Value == TvpMphStateValue.Null || ie.Value == TvpMphStateValue.Passive))
			{
				CreateAllInvalid(ie.UtcTime);
			}
		}
	}
}
