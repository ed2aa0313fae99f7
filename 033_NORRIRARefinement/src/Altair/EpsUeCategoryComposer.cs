namespace NORRIRA.Refinement.Altair
{
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Shared;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Domain.Refinement;

	/// <summary>
	/// Adds no chipset-specific message handling. The composer only runs the shared task, so the UE
	/// category comes from whatever the base class composes. The attribute ties this copy to the
	/// chipset.
	/// </summary>
	[ComposerProducerIdentityAttribute(ProducerIdentity.Altair)]
	public class EpsUeCategoryComposer : Shared.EpsUeCategoryComposer
	{
		/// <summary>
		/// Called by the compiler when this composer has been assigned. Should return
		/// an <see cref="IComposerTask"/> instance that describes this composer's way
		/// of composing. Typically the return value is the property value of
		/// <see cref="EpsUeCategoryComposer.SharedComposerTask"/>.
		/// </summary>
		/// <returns></returns>
		protected override IComposerTask OnActivate() { return SharedComposerTask; }

		/// <summary>
		/// The factory method used in the "replicate mode". A composer will be called for <see cref="Message"/>s of
		/// all <see cref="ProducerIdentity"/>s after how this one will act; it will replicate itself (using the protoype pattern).
		/// </summary>
		/// <returns>A copy of this object.</returns>
		protected override IComposer OnCreateDefault() { return new EpsUeCategoryComposer(); }
	}
}
