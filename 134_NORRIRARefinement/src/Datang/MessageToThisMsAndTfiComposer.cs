/*
 * Extends the shared composer with one extra input, messages matching identity 24138. Each one is
 * decoded, and when its optional TFI timeslot configuration is present, the downlink and uplink
 * TFI values in it go separately to the inherited change-aware create methods, stamped with the
 * message's UTC time. Either direction may be absent, and then only the other is passed on.
 */
using System;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Datang;
using static NORRIRA.Decoder.Messages.Datang.IeGprsTfiTimeslotConfig;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Datang
{
	[ComposerProducerIdentity((ProducerIdentity)25089)]
	[ComposerDependency((MessageIdentity)24138)]
	public class MessageToThisMsAndTfiComposer : global::NORRIRA.Refinement.Shared.MessageToThisMsAndTfiComposer
	{
		/// <summary>
		/// Combines the inherited task with one receive task through Choice; that task matches
		/// identity 24138 only and routes it to the handler below.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(new IComposerTask[2]
			{
				BaseComposerTask,
				ComposerTaskBuilder.Receive((Predicate<IIdentifiable>)((IIdentifiable msg) => msg.IsMessage((MessageIdentity)24138)), (ComposerHandler<DatangGprsTfiTimeslotConfiguration>)OnDatangGprsTfiTimeslotConfiguration)
			});
		}

		protected override IComposer OnCreateDefault()
		{
			// Builds an instance of this derived type, so the extra receive task is part of any
			// default copy.
			return (IComposer)new MessageToThisMsAndTfiComposer();
		}

		private void OnDatangGprsTfiTimeslotConfiguration(DatangGprsTfiTimeslotConfiguration msg)
		{
			// A failed decode or a missing configuration drops the message with no output for
			// either direction.
			if (((DecodedMessage)msg).TryDecodeMessage() && msg.parameters.OptionalGprsTfiTimeslotConfig != null)
			{
				if (msg.parameters.OptionalGprsTfiTimeslotConfig.OptionalDownlinkDataPresent != null)
				{
					CreateTfiDownlinkIfChanged(((Message)msg).UtcTime, msg.parameters.OptionalGprsTfiTimeslotConfig.OptionalDownlinkDataPresent.DownlinkTfi);
				}
				if (msg.parameters.OptionalGprsTfiTimeslotConfig.OptionalUplinkDataPresent != null)
				{
					CreateTfiUplinkIfChanged(((Message)msg).UtcTime, msg.parameters.OptionalGprsTfiTimeslotConfig.OptionalUplinkDataPresent.UplinkTfi);
				}
			}
		}
	}
}
