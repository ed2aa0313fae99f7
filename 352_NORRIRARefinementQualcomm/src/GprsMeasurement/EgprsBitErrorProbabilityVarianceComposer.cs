/*
 * Binds the shared EGPRS bit error probability variance composer to the Qualcomm streaming device
 * producer. It has no message dependencies or handlers of its own, so OnActivate returns only the
 * base task.
 */
#pragma warning disable 1591

namespace NORRIRA.Refinement.Qualcomm.GprsMeasurement
{
	using System.Diagnostics.CodeAnalysis;
	using System.Linq.Expressions;
	using NORRIRA.Decoder.Messages.Qualcomm;
	using NORRIRA.Domain;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Shared;
	using NORRIRA.Refinement.Utility;

	[ComposerProducerIdentity(ProducerIdentity.QualcommReadStreamingDevice)]
	public class EgprsBitErrorProbabilityVarianceComposer : global::NORRIRA.Refinement.Shared.EgprsBitErrorProbabilityVarianceComposer
	{
		protected override IComposerTask OnActivate()
		{
			return this.BaseComposerTask;
		}

		/// <summary>
		/// New default instances are of this Qualcomm subclass, not of the shared base.
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			return new EgprsBitErrorProbabilityVarianceComposer();
		}
	}
}
