using NORRIRA.Core.Instrumentation;

namespace NORRIRA.Instrumentation.ServiceModel
{
    /// <summary>
    /// Interface for the instrumentation provider for a general NORRIRA service.
    /// </summary>
    public interface IServiceInstrumentationProvider : IInstrumentationProvider
    {
        /// <summary>
        /// Fires service stopped event.
        /// </summary>
        /// <param name="success">Indicates whether it is a success or restart.</param>
        void FireServiceStoppedEvent(bool success);

        /// <summary>
        /// Fires service started failed event.
        /// </summary>
        /// <param name="success">Success indicator.</param>
        void FireStartFailedEvent(bool success);
    }
}
