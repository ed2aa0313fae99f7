/*
 * Ericsson variant of the shared EPS PDSCH block error rate composer that adds a receiver for TVP
 * LTE CAS EMM status messages ahead of the base task. The handler only attempts to decode each
 * message, so any further effect comes from decoding or the base class.
 */
namespace NORRIRA.Refinement.EMP
{
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Shared;

	[ComposerProducerIdentity(ProducerIdentity.Ericsson)]
	[ComposerDependency(MessageIdentity.EricssonTvpLteCasEmmStatus)]
	public class EpsPdschBlockErrorRateComposer : NORRIRA.Refinement.Shared.EpsPdschBlockErrorRateComposer
	{
		public EpsPdschBlockErrorRateComposer()
		{
		}

		protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
		{
			return
				ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<TvpLteCasEmmStatus>(
						msg => msg.IsMessage(MessageIdentity.EricssonTvpLteCasEmmStatus), this.OnTvpLteCasEmmStatusMessage),
					this.BaseComposerTask);
		}

		protected override IComposer OnCreateDefault()
		{
			return new EpsPdschBlockErrorRateComposer();
		}

		/// <summary>
		/// The decode result is discarded, and nothing in this class reads the decoded content.
		/// </summary>
		private void OnTvpLteCasEmmStatusMessage(TvpLteCasEmmStatus msg)
		{
			msg.TryDecodeMessage();
		}
	}
}
