namespace NORRIRA.Refinement.Altair
{
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Shared;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Domain.Refinement;

	/// <summary>
	/// Derives the total from the per-bearer uplink PDCP task only. The choice has a single branch,
	/// so no other message produces this value for this chipset.
	/// </summary>
	[ComposerProducerIdentityAttribute(ProducerIdentity.Altair)]
	public class EpsPdcpTotalThroughputUplinkComposer : Shared.EpsPdcpTotalThroughputUplinkComposer
	{
		/// <summary>
		/// Called by the compiler when this composer has been assigned. Should return
		/// an <see cref="IComposerTask"/> instance that describes this composer's way
		/// of composing. Typically the return value is the property value of
		/// <see cref="EpsPdcpTotalThroughputUplinkComposer.SharedComposerTask"/>.
		/// </summary>
		/// <returns></returns>
		protected override IComposerTask OnActivate() { return ComposerTaskBuilder.Choice(EpsPdcpRadioBearerThroughputUplinkComposerTask); }

		/// <summary>
		/// The factory method used in the "replicate mode". A composer will be called for <see cref="Message"/>s of
		/// all <see cref="ProducerIdentity"/>s after how this one will act; it will replicate itself (using the protoype pattern).
		/// </summary>
		/// <returns>A copy of this object.</returns>
		protected override IComposer OnCreateDefault() { return new EpsPdcpTotalThroughputUplinkComposer(); }
	}
}
