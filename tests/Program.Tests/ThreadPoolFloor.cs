using System.Threading;

namespace Program.Tests
{
    internal static class ThreadPoolFloor
    {
        /// <summary>
        /// Mono's thread pool keeps one worker per core and adds one more only about every half second while work waits.
        /// Mono's WCF channels and the tests run side by side hold workers in blocking reads, so on a two-core machine
        /// the socket callbacks and tasks that a test waits for queued for seconds, past its timeout: let the pool grow
        /// at once. The pool is the process's: a test's own AppDomain runs this again and keeps it.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void RaiseMinimum()
        {
            ThreadPool.SetMinThreads(64, 64);
        }
    }
}
