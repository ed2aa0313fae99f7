using NORRIRA.Core.Instrumentation;

namespace NORRIRA.Instrumentation.Components
{
    /// <summary>
    /// Interface for the instrumentation provider for a position abstraction for NORRIRA.
    /// </summary>
    public interface IPositionInstrumentationProvider : IInstrumentationProvider
    {
        /// <summary>
        /// Fires and valid position event.
        /// </summary>
        void FireValidPositionEvent();

        /// <summary>
        /// Fires an invalid position event.
        /// </summary>
        void FireInvalidPositionEvent();

        /// <summary>
        /// Fires current position reset event.
        /// </summary>
        void FireResetPositionEvent();
    }
}
