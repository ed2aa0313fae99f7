/*
 * Derives the serving cell's downlink EARFCN from two Altair RRC messages that must arrive in
 * order. An initial cell search message stores its EARFCN in latestCellSearchEarfcn. A later cell
 * reselection message then passes that stored value, stamped with the reselection's time, to
 * CreateIfChanged. The reselection message supplies only the timing, and nothing of its content is
 * read beyond decoding.
 */
namespace NORRIRA.Refinement.Altair.ServingChannel
{
	using Business;
	using Composer;
	using Decoder.Messages.Altair;
	using Decoder.Messages.Altair.Enums;
	using DataModel;

	/// <summary>
	/// Implementation of information element by ComposerEntities
	/// </summary>
	[ComposerDependency(AltairRrcInitialCellSearchMessage.MessageId)]
	[ComposerDependency(AltairRrcCellReselectionMessage.MessageId)]
	[ComposerProducerIdentityAttribute(ProducerId.Altair)]
	public class EpsServingCellDownlinkEarfcnComposer : Shared.EpsServingCellDownlinkEarfcnComposer
	{
		#region IComposer members

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<AltairRrcInitialCellSearchMessage>(msg => msg.IsMessage(AltairRrcInitialCellSearchMessage.MessageId), OnAltairRrcInitialCellSearchMessage),
				ComposerTaskBuilder.Receive<AltairRrcCellReselectionMessage>(msg => msg.IsMessage(AltairRrcCellReselectionMessage.MessageId), OnAltairRrcCellReselectionMessage),
				base.BaseComposerTask);
		}

		protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new EpsServingCellDownlinkEarfcnComposer() as NORRIRA.Domain.Refinement.IComposer;
		}

		#endregion

		/// <summary>
		/// This stays null until a cell search decodes. Each new search overwrites it, and it is
		/// never cleared, so later reselections reuse the last stored value.
		/// </summary>
		private Earfcn latestCellSearchEarfcn = null;

		private void OnAltairRrcInitialCellSearchMessage(AltairRrcInitialCellSearchMessage msg)
		{
			if (msg.TryDecodeMessage())
			{
				this.latestCellSearchEarfcn = new Earfcn(msg.Earfcn);
			}
		}

		private void OnAltairRrcCellReselectionMessage(AltairRrcCellReselectionMessage msg)
		{
			// Nothing is created if no search has been decoded yet or if the stored EARFCN is not
			// valid.
			if (msg.TryDecodeMessage() && this.latestCellSearchEarfcn != null && this.latestCellSearchEarfcn.IsValid)
			{
				base.CreateIfChanged(msg.UtcTime, this.latestCellSearchEarfcn);
			}
		}
	}
}
