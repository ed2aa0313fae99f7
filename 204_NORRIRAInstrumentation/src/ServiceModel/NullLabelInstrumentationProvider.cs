namespace NORRIRA.Instrumentation.ServiceModel
{
    /// <summary>
    /// This is a class that encapsulates the Label Instrumentation Provider creation and provides empty instance seal.
    /// </summary>
    public class NullLabelInstrumentationProvider : ILabelInstrumentationProvider
    {
        /// <summary>
        /// Logs a label activated event.
        /// </summary>
        public void FireActivatedEvent()
        {
        }

        /// <summary>
        /// Logs a label deactivated event.
        /// </summary>
        public void FireDeactivatedEvent()
        {
        }

        /// <summary>
        /// Logs a message written event.
        /// </summary>
        public void FireMessageWrittenEvent()
        {
        }

        /// <summary>
        /// Gets/Sets the instance description for Label Instrumentation Provider instance.
        /// </summary>
        public string InstanceDescription { get; set; }
    }
}
