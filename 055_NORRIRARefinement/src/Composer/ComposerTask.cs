/*
 * Abstract base for composer tasks: subclasses supply Evaluate and Execute, and Active reports
 * false unless a subclass overrides it.
 */
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Composer
{
	/// <summary>
	/// Base class for <see cref="IComposerTask"/>.
	/// </summary>
	public abstract class ComposerTask : IComposerTask
	{
		public abstract bool Evaluate( IIdentifiable identifiable );
		public abstract bool Execute( IIdentifiable identifiable );

        public virtual bool Active
        {
            get { return false; }
        }
	}
}
