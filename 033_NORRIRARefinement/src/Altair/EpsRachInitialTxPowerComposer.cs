namespace NORRIRA.Refinement.Altair
{
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Shared;

	/// <summary>
	/// Only the base task is used. No chipset message is read here, so the initial RACH power comes
	/// from whatever the base class composes for this chipset.
	/// </summary>
	[ComposerProducerIdentityAttribute(ProducerIdentity.Altair)]
	public class EpsRachInitialTxPowerComposer : Shared.EpsRachInitialTxPowerComposer
	{
		/// <summary>
		/// Called by the compiler when this composer has been assigned. Should return
		/// an <see cref="IComposerTask"/> instance that describes this composer's way
		/// of composing. Typically the return value is the property value of
		/// <see cref="EpsRachInitialTxPowerComposer.SharedComposerTask"/>.
		/// </summary>
		/// <returns></returns>
		protected override IComposerTask OnActivate() { return BaseComposerTask; }

		/// <summary>
		/// The factory method used in the "replicate mode". A composer will be called for <see cref="Message"/>s of
		/// all <see cref="ProducerIdentity"/>s after how this one will act; it will replicate itself (using the protoype pattern).
		/// </summary>
		/// <returns>A copy of this object.</returns>
		protected override IComposer OnCreateDefault() { return new EpsRachInitialTxPowerComposer(); }
	}
}
