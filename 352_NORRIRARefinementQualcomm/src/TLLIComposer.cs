/*
 * Qualcomm-specific TLLI composer that combines the base task, the base class's P-TMSI-as-TLLI
 * task and a handler for the Qualcomm GSM RR state message. When that message decodes with the
 * state NoService, the TLLI is marked out of context.
 */
#pragma warning disable 1591

namespace NORRIRA.Refinement.Qualcomm
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Messages.Qualcomm;
	using NORRIRA.Domain;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Shared;

	[ComposerProducerIdentity(ProducerIdentity.QualcommReadStreamingDevice)]
	[ComposerDependency(MessageIdentity.QualcommGsmRrState)]
	public class TLLIComposer : global::NORRIRA.Refinement.Shared.TLLIComposer
	{
		private static readonly Predicate<IIdentifiable> IsQualcommGsmRrState = msg => { return msg.IsMessage(MessageIdentity.QualcommGsmRrState); };

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				this.BaseComposerTask,
				this.UsePTmsiAsTlliComposerTask,
				ComposerTaskBuilder.Receive<QualcommGsmRrState>(IsQualcommGsmRrState, this.OnQualcommGsmRrState));
		}

		protected override IComposer OnCreateDefault()
		{
			return new TLLIComposer();
		}

		private void OnQualcommGsmRrState(QualcommGsmRrState msg)
		{
			// The && short-circuits, so RrState is read only after a successful decode; every
			// other RR state leaves the TLLI as it is.
			if (msg.TryDecodeMessage() &&
				msg.RrState == QualcommRrState.NoService)
			{
				this.CreateOutOfContext(msg.UtcTime);
			}
		}
	}
}
