/*
 * Derives the GSM timeslot number from channel reports for the shared timeslot composer, while
 * remembering the latest MPH state element. Packet idle reports take the timeslot from the channel
 * description. Packet transfer reports reuse the current downlink timeslot only when uplink and
 * downlink each hold exactly one valid timeslot. Dedicated reports set the timeslot only when the
 * stored state is valid and not Null or Passive, or while an intersystem handover is in progress.
 * As a result, the order in which state elements and reports arrive changes the output.
 */
using NORRIRA.Refinement.Composer;
using ComposerHandler = NORRIRA.Refinement.Composer.ComposerHandler;
using ComposerTaskBuilder = NORRIRA.Refinement.Composer.ComposerTaskBuilder;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using MessageIdentification = NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Refinement.Shared.ServingChannel;

namespace NORRIRA.Refinement.MIVOTO.ServingChannel
{
	[ComposerProducerIdentity(ProducerIdentity.NorriraSe)]
	[ComposerDependency(InformationElementIdentity.TvpMphState)]
	[ComposerDependency(MessageIdentity.TvpMphChannelReport)]
	public class GsmTimeslotComposer : NORRIRA.Refinement.Shared.ServingChannel.GsmTimeslotComposer
	{
		/// <summary>
		/// This field is null until the first state element arrives and is only read through
		/// IsTvpMphStateValid.
		/// </summary>
		private TvpMphState latestTvpMphState;

		protected override Composer.IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
					BaseComposerTask,
					ComposerTaskBuilder.Receive<TvpMphChannelReport>(msg => msg.IsMessage(MessageIdentity.TvpMphChannelReport), OnTvpMphChannelReport),
					ComposerTaskBuilder.Receive<TvpMphState>(ie => ie.IsInformationElement(InformationElementIdentity.TvpMphState), OnTvpMphState));
		}

		protected override IComposer OnCreateDefault()
		{
			return new GsmTimeslotComposer();
		}

		private void OnTvpMphChannelReport(TvpMphChannelReport msg)
		{
			if (msg.TryDecodeMessage())
			{
				if (msg.OptionalPACKETIDLETRANSFER != null)
				{
					// Transfer 0 is the idle case, where the timeslot comes straight from the
					// channel description.
					if (msg.OptionalPACKETIDLETRANSFER.Transfermode.Transfer == 0)
					{
						CreateIfChanged(msg.UtcTime, msg.OptionalPACKETIDLETRANSFER.channelDescription.tn);
					}
					else if (CurrentTimeslotUsedDownlink != null && CurrentTimeslotUsedUplink != null)
					{
						// Both directions must hold exactly one valid timeslot. For example,
						// uplink [3] with downlink [3] gives 3, while downlink [2,3] gives out of
						// context.
						if (CurrentTimeslotUsedUplink.IsValid() &&
							CurrentTimeslotUsedUplink.Value.Count == 1 &&
							CurrentTimeslotUsedDownlink.IsValid() &&
							CurrentTimeslotUsedDownlink.Value.Count == 1)
						{
							CreateIfChanged(msg.UtcTime, CurrentTimeslotUsedDownlink.Value[0]);
						}
						else
						{
							CreateOutOfContext(msg.UtcTime);
						}
					}
					else
					{
						CreateOutOfContext(msg.UtcTime);
					}
				}

				// This is a separate if, not an else, so a report carrying both packet and
				// dedicated sections can set the timeslot twice, with the dedicated value last.
				if ((msg.OptionalCSDEDICATED != null)
					&& (IsTvpMphStateValid() || IsIntersystemHandoverInProgress))
				{
					CreateIfChanged(msg.UtcTime, msg.OptionalCSDEDICATED.channelDescription.tn);
				}
			}
		}

		private bool IsTvpMphStateValid()
		{
			// Before any state element has been received this returns false, so dedicated
			// timeslots then depend on the handover flag alone.
			return (LatestTvpMphState != null) && LatestTvpMphState.ValidAndNotNullOrPassive;
		}

		private void OnTvpMphState(TvpMphState ie)
		{
			// Every element is stored whatever its validity; validity is checked only when it is
			// read.
			LatestTvpMphState = ie;
		}

		private TvpMphState LatestTvpMphState
		{
			get { return latestTvpMphState; }
			set { latestTvpMphState = value; }
		}
	}
}
