/*
 * Declares composer callbacks, both plain void ones and iterator ones, each also in a typed-item
 * form.
 */
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Composer
{
    public delegate void ComposerHandler();
    /// <summary>
    /// Iterator handlers yield IComposerTask steps one by one.
    /// </summary>
    public delegate IEnumerator<IComposerTask> IteratorComposerHandler();

    public delegate void ComposerHandler<TData>(TData item);
    public delegate IEnumerator<IComposerTask> IteratorComposerHandler<TData>(TData item);
}
