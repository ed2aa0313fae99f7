using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.ServingChannel;

namespace NORRIRA.Refinement.Datang.ServingChannel
{
	/// <summary>
	/// Composer for GSM timeslots for Datang. GSM supports FDMA with serving channels
	/// locked to a TDMA frame and timeslot. This composer has the responsibility of
	/// determining which GSM TIMESLOT (if any) the network is using to
	/// communicate with the measuring UE.
	/// </summary>
	[ComposerDependency(MessageIdentity.DatangGsmDedicatedChannelInformation)]
	[ComposerProducerIdentity(ProducerIdentity.Datang)]
	public class GsmTimeslotComposer : Shared.ServingChannel.GsmTimeslotComposer
	{
		/// <summary>
		/// See <see cref="Composer.Composer.OnActivate"/>.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			// The base task stays in the choice alongside the Datang dedicated channel receiver.
			return ComposerTaskBuilder.Choice(new[]
			{
				BaseComposerTask,
				ComposerTaskBuilder.Receive<DatangGsmDedicatedChannelInformation>
				(msg => msg.IsMessage(MessageIdentity.DatangGsmDedicatedChannelInformation),
					OnDatangGsmDedicatedChannelInformationMessage)
			});
		}

		/// <summary>
		/// Factory method for creating the default composer used when a new vector is created. Step 2 of the factory
		/// pattern.
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			return new GsmTimeslotComposer();
		}

		/// <summary>
		/// Handler for <see cref="DatangGsmDedicatedChannelInformation"/> messages.
		/// </summary>
		private void OnDatangGsmDedicatedChannelInformationMessage(DatangGsmDedicatedChannelInformation msg)
		{
			// Only the after description supplies the timeslot. A message carrying just the before
			// description leaves the timeslot unchanged.
			if (msg.TryDecodeMessage() && (msg.parameters.OptionalGsmDedicatedChannelInformation != null) &&
				(msg.parameters.OptionalGsmDedicatedChannelInformation.OptionalAfter != null))
			{
				// The timeslot bitmap is passed on as reported, without conversion.
				CreateIfChanged(msg.UtcTime, msg.parameters.OptionalGsmDedicatedChannelInformation.OptionalAfter.TimeslotBitmap);
			}
		}
	}
}
