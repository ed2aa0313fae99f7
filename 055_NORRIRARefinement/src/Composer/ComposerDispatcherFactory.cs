using NORRIRA.Core.Synchronization;

namespace NORRIRA.Refinement.Composer
{
    /// <summary>
    /// This is the dispatcher factory for the Composer library. It is to be used
    /// whenever a task is to be executed with the Composer Library.
    /// </summary>
    internal sealed class ComposerDispatcherFactory : DispatcherFactoryBase
    {
        private static readonly ComposerDispatcherFactory m_instance = new ComposerDispatcherFactory();

        private ComposerDispatcherFactory()
            : base("Composer")
        {
        }

        /// <summary>
        /// Gets the singleton instance
        /// </summary>
        public static ComposerDispatcherFactory Instance
        {
            get
            {
                return m_instance;
            }
        }
    }
}
