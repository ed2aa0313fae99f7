/*
 * TryGetContainer may yield a container; WaitForReset waits up to the given TimeSpan and returns a
 * bool.
 */
using System;

namespace NORRIRA.Domain.Refinement
{
    public interface IWaitableDispatcher
    {
        TimeSpan Timeout { get; set; }

        bool TryGetContainer(out ComposerGroupContainer container);

        bool WaitForReset(TimeSpan timeout);
    }
}
