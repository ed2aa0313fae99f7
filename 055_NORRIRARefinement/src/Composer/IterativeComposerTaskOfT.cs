/*
 * Adapts a typed iterator handler to the untyped base by capturing the item in a closure.
 */
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Composer
{
    public class IterativeComposerTask<TData> : IterativeComposerTask
    {
        /// <summary>
        /// The handler is not called here, only when the base invokes the lambda.
        /// </summary>
        public IterativeComposerTask(TData item, IteratorComposerHandler<TData> handler)
            : base(() => handler(item))
        {
        }
    }
}
