/*
 * Binds the shared EGPRS uplink link quality control composer to the Qualcomm streaming device
 * producer. It adds no handlers: OnActivate returns only the base task, and OnCreateDefault builds
 * this subclass.
 */
#pragma warning disable 1591

namespace NORRIRA.Refinement.Qualcomm.GprsMeasurement
{
	using System.Diagnostics.CodeAnalysis;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.Qualcomm;
	using NORRIRA.Domain;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Utility;

	[ComposerProducerIdentity(ProducerIdentity.QualcommReadStreamingDevice)]
	public class EgprsLinkQualityControlUplinkComposer : global::NORRIRA.Refinement.Shared.EgprsLinkQualityControlUplinkComposer
	{
		protected override IComposerTask OnActivate()
		{
			return
				this.BaseComposerTask;
		}

		protected override IComposer OnCreateDefault()
		{
			return new EgprsLinkQualityControlUplinkComposer();
		}
	}
}
