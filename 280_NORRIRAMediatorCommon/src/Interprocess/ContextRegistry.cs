namespace NORRIRA.Mediator.Common.Interprocess
{
    /// <summary>
    /// Represents the current shared communication context.
    /// </summary>
    internal static class ContextRegistry
    {
        /// <summary>
        /// The shared communication context.
        /// </summary>
        private static Context sharedContext;

        /// <summary>
        /// Gets the shared communication context.
        /// </summary>
        internal static Context CurrentContext
        {
            get
            {
                return sharedContext;
            }
        }

        /// <summary>
        /// Updates the shared communication context.
        /// </summary>
        /// <param name="value">The value.</param>
        internal static void SetContext(Context value)
        {
            // The context stays as set until the next call. Before any call, CurrentContext reads
            // as Client, the zero value of the enum.
            sharedContext = value;
        }

        /// <summary>
        /// The communication roles.
        /// </summary>
        internal enum Context
        {
            /// <summary>
            /// Client is zero, so it is the role reported while no context has been set.
            /// </summary>
            Client = 0,
            Server = 1,
        }
    }
}
