/*
 * Ericsson variant of the shared EPS PDSCH modulation coding scheme composer that adds a receiver
 * for TVP LTE CAS EMM status messages ahead of the base task. The handler only attempts to decode
 * each message, leaving any further effect to decoding or the base class.
 */
namespace NORRIRA.Refinement.EMP
{
	using DataModel;
	using Decoder.Messages.BraneNia;
	using Domain.Refinement;
	using IdentityRepository;
	using Refinement.Composer;
	using Refinement.Shared;

	[ComposerProducerIdentity(ProducerIdentity.Ericsson)]
	[ComposerDependency(MessageIdentity.EricssonTvpLteCasEmmStatus)]
	public class EpsPdschModulationCodingSchemeComposer : NORRIRA.Refinement.Shared.EpsPdschModulationCodingSchemeComposer
	{
		public EpsPdschModulationCodingSchemeComposer()
		{
		}

		protected override IComposerTask OnActivate()
		{
			return
				ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<TvpLteCasEmmStatus>(
						msg => msg.IsMessage(MessageIdentity.EricssonTvpLteCasEmmStatus), this.OnTvpLteCasEmmStatusMessage),
					this.BaseComposerTask);
		}

		protected override IComposer OnCreateDefault()
		{
			return new EpsPdschModulationCodingSchemeComposer();
		}

		/// <summary>
		/// Whether decoding succeeds is ignored here.
		/// </summary>
		private void OnTvpLteCasEmmStatusMessage(TvpLteCasEmmStatus msg)
		{
			msg.TryDecodeMessage();
		}
	}
}
