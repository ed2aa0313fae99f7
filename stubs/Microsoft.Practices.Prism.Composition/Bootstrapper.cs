// Stand-in for Prism 5's Microsoft.Practices.Prism.Composition (not served): the base class of an application's
// start-up sequence. Run hands on to the sequence that a derived bootstrapper defines.
namespace Microsoft.Practices.Prism
{
    /// <summary>
    /// Base class that gives an application its start-up sequence.
    /// </summary>
    public abstract class Bootstrapper
    {
        /// <summary>
        /// Runs the start-up sequence with the default configuration.
        /// </summary>
        public void Run()
        {
            Run(true);
        }

        /// <summary>
        /// Runs the start-up sequence.
        /// </summary>
        public abstract void Run(bool runWithDefaultConfiguration);
    }
}
