/*
 * Adds TD-SCDMA HSDPA configuration messages as a source of the UE HS category, alongside the
 * messages the inherited composer task already handles.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.General
{
	[ComposerDependency(MessageIdentity.QUALCOMM_TDSCDMA_L1_HSDPA_CONFIGURATION)]
	[ComposerProducerIdentity(ProducerIdentity.QualcommLncDecoder)]
	public class UeHsCategoryComposer : global::NORRIRA.Refinement.Shared.UeHsCategoryComposer
	{
		protected override IComposerTask OnActivate()
		{
			// Choice lets either the new handler or the inherited task take each incoming message.
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<QualcommTdscdmaL1HsdpaConfiguration>(msg => msg.IsMessage(MessageIdentity.QUALCOMM_TDSCDMA_L1_HSDPA_CONFIGURATION), OnQualcommTdscdmaL1HsdpaConfiguration),
				base.BaseComposerTask);
		}

		protected override IComposer OnCreateDefault()
		{
			return new UeHsCategoryComposer();
		}

		private void OnQualcommTdscdmaL1HsdpaConfiguration(QualcommTdscdmaL1HsdpaConfiguration msg)
		{
			// Messages without a version 1 payload are skipped; the category enum is cast to its
			// integer value before being passed on.
			if (msg.TryDecodeMessage() && (msg.OptionalVersion1 != null))
				CreateIfChanged(msg.UtcTime, (int)msg.OptionalVersion1.UeCategory);
		}
	}
}
