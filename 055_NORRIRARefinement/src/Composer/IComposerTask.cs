/*
 * Contract for a task that can test and act on identifiable items.
 */
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Composer
{
    public interface IComposerTask
    {
        bool Evaluate(IIdentifiable identifiable);
        bool Execute(IIdentifiable identifiable);
        bool Active { get; }
    }
}
