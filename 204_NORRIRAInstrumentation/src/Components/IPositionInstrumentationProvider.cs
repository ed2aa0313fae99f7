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

        // Written from 159's PositionProvider, their caller: the current latitude, longitude and speed as text.
        void Latitude(string value);

        void Longitude(string value);

        void Speed(string value);
    }
}
