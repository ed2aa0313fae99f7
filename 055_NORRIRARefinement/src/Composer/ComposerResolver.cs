namespace NORRIRA.Refinement.Composer
{
    using System.Collections.Generic;
    using Core.Container;
    using Domain.Refinement;

    /// <summary>
    /// Base class for implementing the IComposerResolver
    /// </summary>
    public abstract class ComposerResolver : BaseResolver, IComposerResolver
    {
        /// <summary>
        /// Gets the composers.
        /// </summary>
        /// <value>
        /// The composers.
        /// </value>
        protected ComposerResolver(Microsoft.Practices.Unity.IUnityContainer container)
            : base(container)
        {
        }

        public IEnumerable<IComposer> Composers => 
            this.ResolveAll<IComposer>();
    }
}
