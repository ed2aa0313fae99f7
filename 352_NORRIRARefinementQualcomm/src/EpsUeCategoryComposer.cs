/*
 * Qualcomm producer for the EPS UE category that adds no message handling of its own. Activation
 * returns the inherited SharedComposerTask unchanged, and the default factory builds a fresh
 * instance of this subclass.
 */
namespace NORRIRA.Refinement.Qualcomm
{
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

	#region Attribute definitions

	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]

	#endregion

	public class EpsUeCategoryComposer : NORRIRA.Refinement.Shared.EpsUeCategoryComposer
	{
        #region Methods
        /// <inheritdoc />
        protected override IComposerTask OnActivate()
        {
            return SharedComposerTask;
        }

        /// <inheritdoc />
        protected override IComposer OnCreateDefault()
        {
            return new EpsUeCategoryComposer();
        }
        #endregion
    }
}
