/*
 * Exposes a sequence of IComposer instances for callers to work through.
 */
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Composer
{
    public interface IComposerResolver
    {
        IEnumerable<IComposer> Composers { get; }
    }
}
