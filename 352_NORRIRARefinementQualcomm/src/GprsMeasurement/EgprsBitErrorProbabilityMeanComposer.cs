/*
 * Binds the shared EGPRS bit error probability mean composer to the Qualcomm streaming device
 * producer without adding handlers. OnActivate returns only the base task, and OnCreateDefault
 * builds this subclass.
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
	public class EgprsBitErrorProbabilityMeanComposer : global::NORRIRA.Refinement.Shared.EgprsBitErrorProbabilityMeanComposer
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
			return new EgprsBitErrorProbabilityMeanComposer();
		}
	}
}
