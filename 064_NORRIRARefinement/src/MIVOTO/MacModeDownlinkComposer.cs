/*
 * Derives the downlink MAC mode from decoded GPRS TBF reports for the shared composer. OnActivate
 * adds one receiver for the TBF report identity beside the base task. The handler takes MACMode
 * from the downlink TBF's common part when both the downlink section and its TBF are present, and
 * otherwise marks the value out of context.
 */
using NORRIRA.Refinement.Composer;
using ComposerHandler = NORRIRA.Refinement.Composer.ComposerHandler;
using ComposerTaskBuilder = NORRIRA.Refinement.Composer.ComposerTaskBuilder;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.MIVOTO
{
	[ComposerProducerIdentity(ProducerIdentity.NorriraSe)]
	[ComposerDependency(MessageIdentity.TvpGprsTbfRpt)]
	public class MacModeDownlinkComposer : Shared.MacModeDownlinkComposer
	{
		public MacModeDownlinkComposer()
		{ }

		protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
		{
			return
				ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<TvpGprsTbfRpt>(msg => msg.IsMessage(MessageIdentity.TvpGprsTbfRpt), OnTvpGprsTbfRpt),
					BaseComposerTask);
		}

		protected override IComposer OnCreateDefault()
		{
			return new MacModeDownlinkComposer();
		}

		private void OnTvpGprsTbfRpt(TvpGprsTbfRpt msg)
		{
			// A report that fails to decode produces no value at all, not even an out-of-context
			// one.
			if (msg.TryDecodeMessage())
			{
				// Both levels are optional, so a downlink section without a TBF is treated the
				// same as no downlink section.
				if ((msg.OptionalrrTbfDl != null) &&
					(msg.OptionalrrTbfDl.OptionalTBF != null))
				{
					CreateIfChanged(msg.UtcTime, msg.OptionalrrTbfDl.OptionalTBF.tbfCommon.MACMode);
				}
				else
				{
					CreateOutOfContext(msg.UtcTime);
				}
			}
		}
	}
}
