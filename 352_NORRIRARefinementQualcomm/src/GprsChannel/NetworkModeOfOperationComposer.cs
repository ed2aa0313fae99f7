/*
 * Qualcomm producer for the network mode of operation that adds no message handling. OnActivate
 * returns the inherited BaseComposerTask unchanged, and OnCreateDefault builds a new instance of
 * this subclass.
 */
namespace NORRIRA.Refinement.Qualcomm.GprsChannel
{
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

	#region Attribute definitions

	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]

	#endregion

	public class NetworkModeOfOperationComposer : NORRIRA.Refinement.Shared.NetworkModeOfOperationComposer
	{
        #region Methods
        protected override IComposerTask OnActivate()
        {
            return base.BaseComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new NetworkModeOfOperationComposer();
        }
        #endregion
    }
}
