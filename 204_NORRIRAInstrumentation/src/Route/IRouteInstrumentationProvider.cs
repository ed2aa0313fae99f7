namespace NORRIRA.Instrumentation.Route
{
    using NORRIRA.Core.Instrumentation;

    /// <summary>
    /// Interface for the instrumentation provider for a general route.
    /// </summary>
    public interface IRouteInstrumentationProvider : IInstrumentationProvider
    {
        /// <summary>
        /// Fires message of written data event.
        /// </summary>
        /// <param name="writtenData">Amount of written data.</param>
        void FireWriteDataEvent(int writtenData);

        /// <summary>
        /// Removes the counter instance.
        /// </summary>
        /// <returns>Returns True of removed successfully.</returns>
        bool RemoveCounterInstance();
    }
}
