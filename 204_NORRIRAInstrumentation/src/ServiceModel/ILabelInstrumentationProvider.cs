using NORRIRA.Core.Instrumentation;

namespace NORRIRA.Instrumentation.ServiceModel
{
    /// <summary>
    /// Interface for the instrumentation provider for a label component.
    /// </summary>
    public interface ILabelInstrumentationProvider : IInstrumentationProvider
    {
        /// <summary>
        /// Fires label's activated event.
        /// </summary>
        void FireActivatedEvent();

        /// <summary>
        /// Fires label's deactivated event.
        /// </summary>
        void FireDeactivatedEvent();

        /// <summary>
        /// Fires message written event.
        /// </summary>
        void FireMessageWrittenEvent();
    }
}
